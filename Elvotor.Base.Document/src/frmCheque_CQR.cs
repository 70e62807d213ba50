/*
 * Edits one received cheque and the documents it pays. The constructor fills the editors from the
 * cheque row and loads its DOC_XRV payment lines into the grid. GetPaymentDocDataTable lists the
 * customer's documents with what is still outstanding, and AddChequeItems turns a chosen set of
 * them into new lines, limited by the cheque amount. Save writes the cheque row first and only
 * then the lines, because a new cheque's id is assigned during Save and each added line must carry
 * it in CQ_Id.
 */
namespace Elvotor.Base.Document
{
    using DevExpress.XtraEditors;
    using Elvotor.Base.Master;
    using Elvotor.Data;
    using Elvotor.Resource;
    using Elvotor.User;
    using Elvotor.Util;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// One received cheque (EAX_MAS_CQR) of a customer: number, date, bank and branch, amount,
    /// status and the date received, and the documents it pays (DOC_XRV lines with PayType 'Q' and
    /// CQ_Id = the cheque). A new cheque (Id -1) gets its id when saved; a cheque saved without an
    /// amount takes the sum of the documents it pays.
    /// </summary>
    public class frmCheque_CQR : XtraForm
    {
        private readonly DataRow row;
        private DataTable tableItems;
        private TextEdit te_CQ_No;
        private DateTimePicker de_CQDate;
        private ComboBox cb_Bank;
        private TextEdit te_Branch;
        private NumericUpDown ne_Amount;
        private ComboBox cb_CQStatus;
        private DateTimePicker de_RevDate;
        private DataGridView grid;

        public frmCheque_CQR(DataRow row)
        {
            this.row = row;
            // The controls must exist before LoadData fills them, so this order cannot be swapped.
            this.InitializeComponent();
            this.LoadData();
            this.Load += delegate { PxAppearanceLanguage.ChangeControlText(this); };
        }

        /// <summary>The id of the cheque shown (-1 until a new cheque is saved).</summary>
        public int ChequeId
        {
            get { return PxConvert.ToInt32(this.row["Id"]); }
        }

        private void LoadData()
        {
            // The prefix must name one of the two AbbName columns that the query below returns, or
            // the list shows no names.
            this.cb_Bank.DisplayMember = PxResource.Prefix + "AbbName";
            this.cb_Bank.ValueMember = "Id";
            this.cb_Bank.DataSource = PxBaseDoc.Data.GetDataTable("SELECT Id, TAbbName, EAbbName FROM EAX_MAS_BK ORDER BY BKCode", "EAX_MAS_BK");
            // The position of each name in this list is the stored CQStatus value: Save writes
            // SelectedIndex back, so reordering these names changes the meaning of saved statuses.
            foreach (string name in new string[] { "CQStatus_Onhand", "CQStatus_WaitForReceive", "CQStatus_PassedCheque", "CQStatus_ReturnCheque", "CQStatus_RedepositCheque" })
            {
                this.cb_CQStatus.Items.Add(PxResource.GetStringControls(name));
            }

            this.te_CQ_No.EditValue = this.row["CQ_No"];
            // An empty date opens as today. Saving then stores that date, so a NULL date does not
            // survive an OK.
            this.de_CQDate.Value = this.row["CQDate"] == DBNull.Value ? DateTime.Today : PxConvert.ToDateTime(this.row["CQDate"]);
            if (this.row["BK_Id"] != DBNull.Value)
            {
                this.cb_Bank.SelectedValue = PxConvert.ToInt32(this.row["BK_Id"]);
            }
            this.te_Branch.EditValue = this.row["Branch"];
            this.ne_Amount.Value = PxConvert.ToDecimal(this.row["Amount"]);
            // Clamped to the five list entries, so a stored 7 shows as index 4 and a negative
            // value shows as index 0.
            this.cb_CQStatus.SelectedIndex = Math.Max(0, Math.Min(4, PxConvert.ToInt32(this.row["CQStatus"])));
            this.de_RevDate.Value = this.row["RevDate"] == DBNull.Value ? DateTime.Today : PxConvert.ToDateTime(this.row["RevDate"]);
            // The customer name is added to the title only when the caller's table carries a
            // CTName column.
            if (this.row.Table.Columns.Contains("CTName"))
            {
                this.Text = PxResource.GetStringControls("ReceivableCheque") + " : " + PxConvert.ToString(this.row["CTName"]);
            }

            // For a new cheque the filter uses -1, the id it has until it is saved.
            this.tableItems = PxBaseDoc.Data.GetDataTable("SELECT * FROM DOC_XRV WHERE PayType = 'Q' AND CQ_Id = " + this.ChequeId, "DOC_XRV");
            this.grid.DataSource = this.tableItems;
        }

        /// <summary>
        /// The customer's documents this cheque can still pay: invoices, deposits, other income and
        /// receipts that are not voided, with what is left to pay (Net less what DOC_XRV holds).
        /// </summary>
        public DataTable GetPaymentDocDataTable()
        {
            // Outstanding is Net less every DOC_XRV amount against the document, of any pay type
            // and any cheque, and 0 is used when there is none. For example, Net 1000 with 250
            // already paid gives 750. Lines added in this form but not yet saved are not counted.
            // Voided documents (DocStatus -1) are left out, but fully paid ones still come back
            // with 0, and AddChequeItems skips those.
            string sql = @"
                SELECT  D.Id, D.DocType, D.DocNo, D.DocDate, D.Net,
                        D.Net - ISNULL((SELECT SUM(X.PayAmount) FROM DOC_XRV X WHERE X.DocId = D.Id AND X.DocType = D.DocType), 0) Outstanding
                FROM   (SELECT Id, DocType, DocNo, DocDate, Net, CT_Id, DocStatus FROM DOC_AR_AR WHERE DocType IN ('AR_HS', 'AR_HX')
                        UNION ALL
                        SELECT Id, DocType, DocNo, DocDate, Net, CT_Id, DocStatus FROM DOC_AR_AI
                        UNION ALL
                        SELECT Id, DocType, DocNo, DocDate, Net, CT_Id, DocStatus FROM DOC_AR_OI
                        UNION ALL
                        SELECT Id, DocType, DocNo, DocDate, Net, CT_Id, DocStatus FROM DOC_AR_RE) D
                WHERE   D.CT_Id = @CT_Id AND D.DocStatus <> -1
                ORDER BY D.DocDate, D.DocNo";
            DataTable table = new DataTable("DOC_PAY");
            // Runs on the shared connection inside its current transaction, if there is one.
            using (System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sql, PxBaseDoc.Db.Connection, PxBaseDoc.Db.Transaction))
            using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(command))
            {
                command.Parameters.AddWithValue("@CT_Id", PxConvert.ToInt32(this.row["CT_Id"]));
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// Adds a payment line of this cheque for each document given, paying what is left on it
        /// (no more than the cheque still has unallocated when the cheque has an amount).
        /// </summary>
        public void AddChequeItems(DataRow[] docs)
        {
            // A cheque amount of 0 means no limit: each document gets its full outstanding.
            decimal chequeAmount = this.ne_Amount.Value;
            decimal allocated = 0;
            // Deleted rows are skipped because reading their PayAmount would throw.
            foreach (DataRow item in this.tableItems.Rows)
            {
                if (item.RowState != DataRowState.Deleted)
                {
                    allocated += PxConvert.ToDecimal(item["PayAmount"]);
                }
            }
            foreach (DataRow doc in docs)
            {
                decimal amount = PxConvert.ToDecimal(doc["Outstanding"]);
                if (chequeAmount > 0)
                {
                    // Caps the line at what the cheque has left. With a cheque of 1000 and 300
                    // already allocated, a document owing 900 gets 700, and the next document gets
                    // 0 and is skipped.
                    amount = Math.Min(amount, chequeAmount - allocated);
                }
                if (amount <= 0)
                {
                    continue;
                }
                DataRow item = this.tableItems.NewRow();
                item["Id"] = PxBaseMas.GetNewId(this.tableItems.TableName, "Id");
                item["DocId"] = doc["Id"];
                item["DocType"] = doc["DocType"];
                item["PayType"] = "Q";
                // Lines are always written in THB at rate 1, so CurAmount equals PayAmount.
                item["CurFrom"] = "THB";
                if (this.tableItems.Columns.Contains("CurTo"))
                {
                    item["CurTo"] = "THB";
                }
                item["ExRate"] = 1;
                item["CurAmount"] = amount;
                item["PayAmount"] = amount;
                // This may still be -1 for an unsaved cheque; Save overwrites CQ_Id on added rows
                // once the real id exists.
                item["CQ_Id"] = this.row["Id"];
                item["RevDate"] = this.de_RevDate.Value.Date;
                this.tableItems.Rows.Add(item);
                allocated += amount;
            }
        }

        /// <summary>
        /// Saves the cheque and its payment lines; false (after the message) when the cheque has
        /// no number or the database refuses a row.
        /// </summary>
        public bool Save()
        {
            string chequeNo = PxConvert.ToString(this.te_CQ_No.EditValue).Trim();
            if (chequeNo == string.Empty)
            {
                MessageBox.Show(PxResource.SetText_TH_EN("กรุณาระบุเลขที่เช็ค", "Enter the cheque number."), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Kept so that a cheque saved with no amount takes the total of its lines, e.g. lines
            // of 400 and 600 give 1000.
            decimal itemsAmount = 0;
            foreach (DataRow item in this.tableItems.Rows)
            {
                if (item.RowState != DataRowState.Deleted)
                {
                    itemsAmount += PxConvert.ToDecimal(item["PayAmount"]);
                }
            }

            this.row.BeginEdit();
            // Only a new cheque gets an id here, taken for the current user's branch; an existing
            // id is kept.
            if (PxConvert.ToInt64(this.row["Id"]) == -1)
            {
                this.row["Id"] = PxBaseMas.GetNewId(PxBaseDoc.Cheque.Receivable.TableName, PxUser.CurrentUser.BH_Id);
            }
            this.row["CQ_No"] = chequeNo;
            this.row["CQDate"] = this.de_CQDate.Value.Date;
            // No bank selected is stored as NULL.
            this.row["BK_Id"] = this.cb_Bank.SelectedValue ?? (object)DBNull.Value;
            this.row["Branch"] = PxConvert.ToString(this.te_Branch.EditValue);
            this.row["Amount"] = this.ne_Amount.Value > 0 ? this.ne_Amount.Value : itemsAmount;
            this.row["CQStatus"] = this.cb_CQStatus.SelectedIndex;
            this.row["RevDate"] = this.de_RevDate.Value.Date;
            this.row.EndEdit();

            // The header is posted before the lines so the lines can take its final id.
            PxErrorMsg error = PxBaseDoc.Data.PostDataRow(this.row, PxBaseDoc.Cheque.Receivable.TableName, false);
            if (error != null)
            {
                error.ShowError();
                return false;
            }
            this.row.AcceptChanges();

            // Only rows added in this session are stamped. Rows loaded from the database keep
            // their own CQ_Id and RevDate.
            foreach (DataRow item in this.tableItems.Rows)
            {
                if (item.RowState == DataRowState.Added)
                {
                    item["CQ_Id"] = this.row["Id"];
                    item["RevDate"] = this.row["RevDate"];
                }
            }
            error = PxBaseDoc.Data.PostDataTable(this.tableItems);
            if (error != null)
            {
                error.ShowError();
                return false;
            }
            this.tableItems.AcceptChanges();
            return true;
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // The other forms are refreshed and this form closed only when both the cheque and its
            // lines were posted; otherwise the form stays open with the user's input.
            if (this.Save())
            {
                // The open cheque lists show the cheque saved.
                foreach (frmCheque list in Elvotor.Forms.PxForm.GetExistFormInstance(typeof(frmCheque)))
                {
                    list.RefreshData();
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Builds the controls in code. Labels and editors are paired by index across two parallel
        /// arrays, so a new field must go into both at the same position. Each row sits 28 pixels
        /// below the previous one, which puts the seventh row at y 180, above the grid at y 215.
        /// </summary>
        private void InitializeComponent()
        {
            this.te_CQ_No = new TextEdit();
            this.de_CQDate = new DateTimePicker();
            this.cb_Bank = new ComboBox();
            this.te_Branch = new TextEdit();
            this.ne_Amount = new NumericUpDown();
            this.cb_CQStatus = new ComboBox();
            this.de_RevDate = new DateTimePicker();
            this.grid = new DataGridView();
            SimpleButton sbOK = new SimpleButton();
            SimpleButton sbCancel = new SimpleButton();
            this.SuspendLayout();
            // Sized first, so that the controls anchored to the bottom right stay where they are placed.
            this.ClientSize = new Size(484, 410);
            string[][] labels = new string[][]
            {
                new string[] { "เลขที่เช็ค", "%ChequeNo" }, new string[] { "วันที่เช็ค", "%ChequeDate" }, new string[] { "ธนาคาร", "%Bank" },
                new string[] { "สาขา", "%BankBranch" }, new string[] { "จำนวนเงิน", "%Amount" }, new string[] { "สถานะ", "%ChequeStatus" },
                new string[] { "วันที่รับเช็ค", "%RevDate" }
            };
            Control[] edits = new Control[] { this.te_CQ_No, this.de_CQDate, this.cb_Bank, this.te_Branch, this.ne_Amount, this.cb_CQStatus, this.de_RevDate };
            for (int i = 0; i < edits.Length; i++)
            {
                LabelControl label = new LabelControl();
                label.Location = new Point(12, 15 + i * 28);
                label.Text = labels[i][0];
                label.Tag = labels[i][1];
                edits[i].Location = new Point(130, 12 + i * 28);
                edits[i].Size = new Size(220, 20);
                this.Controls.Add(label);
                this.Controls.Add(edits[i]);
            }
            this.de_CQDate.Format = DateTimePickerFormat.Short;
            this.de_RevDate.Format = DateTimePickerFormat.Short;
            this.cb_Bank.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_CQStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ne_Amount.Maximum = decimal.MaxValue;
            this.ne_Amount.DecimalPlaces = 2;
            this.grid.Location = new Point(12, 215);
            this.grid.Size = new Size(460, 150);
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid.AllowUserToAddRows = false;
            this.grid.ReadOnly = true;
            sbOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbOK.Location = new Point(296, 375);
            sbOK.Text = "ตกลง";
            sbOK.Tag = "%OK";
            sbOK.Click += new EventHandler(this.sbOK_Click);
            sbCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            sbCancel.DialogResult = DialogResult.Cancel;
            sbCancel.Location = new Point(386, 375);
            sbCancel.Text = "ยกเลิก";
            sbCancel.Tag = "%Cancel";
            this.Controls.Add(this.grid);
            this.Controls.Add(sbOK);
            this.Controls.Add(sbCancel);
            this.CancelButton = sbCancel;
            this.Name = "frmCheque_CQR";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "เช็ครับ";
            this.ResumeLayout(false);
        }
    }
}
