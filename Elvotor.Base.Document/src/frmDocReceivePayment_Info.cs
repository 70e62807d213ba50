/*
 * Two small dialogs of the payment screens, each returning its entries through read-only
 * properties once closed. The card dialog binds the card types, prefills the amount and closes
 * with OK only after its checks pass. The receiver dialog preselects an employee and a date and
 * closes on either button without checks. Captions start out in Thai and are translated on Load by
 * their % tags.
 */
namespace Elvotor.Base.Document
{
    using DevExpress.XtraEditors;
    using Elvotor.Base.Master;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A credit-card payment: the card type (credit-card types of MAS_LU), the card number, the
    /// holder's name and the amount, which starts at the outstanding balance; the amount can be
    /// changed only where the caller allows it (POS pays the line's amount as it is).
    /// </summary>
    public class frmGetCR_Info : XtraForm
    {
        private ComboBox cb_CardType;
        private TextEdit te_CardNo;
        private TextEdit te_CardHolder;
        private NumericUpDown ne_Amount;

        public frmGetCR_Info(decimal balance, bool allowEditAmount)
        {
            this.InitializeComponent();
            DataTable cardTypes = PxBaseMas.CreditCardType.Table;
            // The display column's name starts with PxResource.Prefix, and Id is the value
            // returned by CR_Id.
            this.cb_CardType.DisplayMember = PxResource.Prefix + "FullName";
            this.cb_CardType.ValueMember = "Id";
            this.cb_CardType.DataSource = cardTypes;
            // Maximum is raised before Value is set, because NumericUpDown throws for a value
            // above Maximum, which defaults to 100.
            this.ne_Amount.Maximum = decimal.MaxValue;
            this.ne_Amount.DecimalPlaces = 2;
            this.ne_Amount.Value = balance;
            // When editing is not allowed, the balance passed in is what Amount returns.
            this.ne_Amount.Enabled = allowEditAmount;
        }

        public int CR_Id { get { return PxConvert.ToInt32(this.cb_CardType.SelectedValue); } }
        /// <summary>
        /// The card number and holder are trimmed here, so the OK check sees text without
        /// surrounding spaces.
        /// </summary>
        public string CR_No { get { return PxConvert.ToString(this.te_CardNo.EditValue).Trim(); } }
        public string CR_Hn { get { return PxConvert.ToString(this.te_CardHolder.EditValue).Trim(); } }
        public decimal Amount { get { return this.ne_Amount.Value; } }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // No card type, an empty card number, or an amount of 0 or less keeps the dialog open
            // with the warning. The holder's name is optional.
            if (this.cb_CardType.SelectedValue == null || this.CR_No == string.Empty || this.Amount <= 0)
            {
                MessageBox.Show(PxResource.SetText_TH_EN("กรุณาระบุประเภทบัตร เลขที่บัตร และจำนวนเงิน", "Enter the card type, the card number and the amount."),
                    PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // OK is set only here; the Cancel button and Esc give Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.cb_CardType = new ComboBox();
            this.te_CardNo = new TextEdit();
            this.te_CardHolder = new TextEdit();
            this.ne_Amount = new NumericUpDown();
            SimpleButton sbOK = new SimpleButton();
            SimpleButton sbCancel = new SimpleButton();
            this.SuspendLayout();
            string[][] labels = new string[][]
            {
                new string[] { "ประเภทบัตร", "%CreditCardType" }, new string[] { "เลขที่บัตร", "%CardNo" },
                new string[] { "ชื่อผู้ถือบัตร", "%CardHolderName" }, new string[] { "จำนวนเงิน", "%Amount" }
            };
            Control[] edits = new Control[] { this.cb_CardType, this.te_CardNo, this.te_CardHolder, this.ne_Amount };
            for (int i = 0; i < edits.Length; i++)
            {
                LabelControl label = new LabelControl();
                label.Location = new Point(12, 15 + i * 30);
                label.Text = labels[i][0];
                label.Tag = labels[i][1];
                edits[i].Location = new Point(130, 12 + i * 30);
                edits[i].Size = new Size(200, 20);
                this.Controls.Add(label);
                this.Controls.Add(edits[i]);
            }
            this.cb_CardType.DropDownStyle = ComboBoxStyle.DropDownList;
            sbOK.Location = new Point(160, 135);
            sbOK.Text = "ตกลง";
            sbOK.Tag = "%OK";
            sbOK.Click += new EventHandler(this.sbOK_Click);
            sbCancel.DialogResult = DialogResult.Cancel;
            sbCancel.Location = new Point(250, 135);
            sbCancel.Text = "ยกเลิก";
            sbCancel.Tag = "%Cancel";
            this.Controls.Add(sbOK);
            this.Controls.Add(sbCancel);
            this.CancelButton = sbCancel;
            this.ClientSize = new Size(345, 175);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGetCR_Info";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "%CreditCard";
            this.Text = "บัตรเครดิต";
            this.Load += delegate { PxAppearanceLanguage.ChangeControlText(this); };
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Who received the payment and when (the employee and date of the received-payment rows).
    /// </summary>
    public class frmDocReceivePayment_RevInfo : XtraForm
    {
        private ComboBox cb_Employee;
        private DateTimePicker de_RevDate;

        public frmDocReceivePayment_RevInfo(int st_Id_Rev, DateTime revDate)
        {
            this.InitializeComponent();
            DataTable employees = PxBaseMas.Employee.GetDataTable(PxBaseMas.Employee.ActiveViews.Active);
            this.cb_Employee.DisplayMember = PxResource.Prefix + "FullName";
            this.cb_Employee.ValueMember = "Id";
            this.cb_Employee.DataSource = employees;
            this.cb_Employee.SelectedValue = st_Id_Rev;
            // DateTime.MinValue means no date yet, and today is shown instead.
            this.de_RevDate.Value = revDate == DateTime.MinValue ? DateTime.Today : revDate;
        }

        /// <summary>
        /// The time part is dropped. ST_Id_Rev stays an object, so no selection comes back as null
        /// rather than a number.
        /// </summary>
        public DateTime RevDate { get { return this.de_RevDate.Value.Date; } }
        public object ST_Id_Rev { get { return this.cb_Employee.SelectedValue; } }

        private void InitializeComponent()
        {
            this.cb_Employee = new ComboBox();
            this.de_RevDate = new DateTimePicker();
            SimpleButton sbOK = new SimpleButton();
            SimpleButton sbCancel = new SimpleButton();
            LabelControl lblEmployee = new LabelControl();
            LabelControl lblDate = new LabelControl();
            this.SuspendLayout();
            lblEmployee.Location = new Point(12, 15);
            lblEmployee.Text = "ผู้รับเงิน";
            lblEmployee.Tag = "%Receiver";
            this.cb_Employee.Location = new Point(110, 12);
            this.cb_Employee.Size = new Size(220, 20);
            this.cb_Employee.DropDownStyle = ComboBoxStyle.DropDownList;
            lblDate.Location = new Point(12, 45);
            lblDate.Text = "วันที่รับเงิน";
            lblDate.Tag = "%RevDate";
            this.de_RevDate.Location = new Point(110, 42);
            this.de_RevDate.Format = DateTimePickerFormat.Short;
            sbOK.DialogResult = DialogResult.OK;
            sbOK.Location = new Point(160, 80);
            sbOK.Text = "ตกลง";
            sbOK.Tag = "%OK";
            sbCancel.DialogResult = DialogResult.Cancel;
            sbCancel.Location = new Point(250, 80);
            sbCancel.Text = "ยกเลิก";
            sbCancel.Tag = "%Cancel";
            this.Controls.AddRange(new Control[] { lblEmployee, this.cb_Employee, lblDate, this.de_RevDate, sbOK, sbCancel });
            this.AcceptButton = sbOK;
            this.CancelButton = sbCancel;
            this.ClientSize = new Size(345, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDocReceivePayment_RevInfo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ผู้รับเงิน";
            this.Load += delegate { PxAppearanceLanguage.ChangeControlText(this); };
            this.ResumeLayout(false);
        }
    }
}
