/*
 * Lets a POS operator pick a customer: by member card number, by phone, name or people id, through
 * a general search picker, by creating a new one, or from an id passed to the constructor. Every
 * path builds a query from sqlCT plus extra AND clauses, loads the result into dtCT and calls
 * SetInfo. SetInfo binds the panel labels through bs_CT, sets SelectedRow, IsNew and
 * MemberCardIsExpired, and enables OK. ClearInfo blanks the panel and disables OK when nothing
 * usable was found. After OK the caller reads the public fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Base.Master;
using AMS.Profile;

namespace Elvotor.Base.POS
{
    public partial class frmTranCT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Base query for every lookup. It ends in WHERE (1=1) so each caller can just append " AND
        /// ..." clauses. The left outer joins still return a row when there is no card, with the
        /// card columns DBNull. A row with several card links gives one row per link, so a lookup
        /// can return more than one row.
        /// </summary>
        private string sqlCT = @" SELECT CT_CD.CD_Id, CT_CD.CardNo, CT_CD.DateIssue, CT_CD.DateExpire, CT_CD.Active,
                      CT.*, CD.CDName
               FROM   MAS_CT CT
                      LEFT OUTER JOIN MAS_CT_CD CT_CD ON (CT_CD.CT_Id = CT.Id)
                      LEFT OUTER JOIN MAS_CD CD ON (CD.Id = CT_CD.CD_Id)
               WHERE  (1=1) ";

        /// <summary>
        /// Result of the latest lookup. SetInfo and lc_EditPhoneNo_Click use only its first row.
        /// </summary>
        private DataTable dtCT;
        private BindingSource bs_CT;
        /// <summary>
        /// Set by SetInfo to dtCT.Rows[0]. ClearInfo does not reset it, nor IsNew or
        /// MemberCardIsExpired, so after a failed search they still hold the previous customer's
        /// values while OK is disabled.
        /// </summary>
        public DataRow SelectedRow;
        public bool IsNew;
        public bool MemberCardIsExpired;

        /// <summary>
        /// Adds a leading space to the four search captions after the language pass, giving the gap
        /// between icon and text that the designer text also has.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            Util.PxAppearanceLanguage.ChangeControlText(this);
            lc_Search_MemberCardNo.Text = " " + lc_Search_MemberCardNo.Text;
            lc_Search_FullName.Text = " " + lc_Search_FullName.Text;
            lc_Search_PhoneNo.Text = " " + lc_Search_PhoneNo.Text;
            lc_Search_PeopleId.Text = " " + lc_Search_PeopleId.Text;
        }

        public frmTranCT()
        {
            InitializeComponent();

            // With no id, the panel starts blank and OK stays disabled until a search succeeds.
            Initialize(null);
        }

        public frmTranCT(string CT_Id)
        {
            InitializeComponent();

            // SetInfo runs inside the constructor, so any message box it raises appears before the
            // form is shown.
            Initialize(CT_Id);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal; for example
        /// O'Neil becomes O''Neil. Null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void frmTranCT_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void Initialize(string CT_Id)
        {
            // Created once. Each BindingControl call only swaps its DataSource to the current
            // dtCT.
            bs_CT = new BindingSource();

            if (CT_Id != null)
            {
                // The id is compared as a quoted literal.
                string sql = sqlCT + " AND CT.Id = '" + SqlText(CT_Id) + "'";
                dtCT = PxBasePOS.Data.GetDataTable(sql, "MAS_CT");

                SetInfo();
            }
            else
            {
                ClearInfo();
            }
        }

        private void BindingControl()
        {
            // Called on every successful lookup, after dtCT has been replaced.
            bs_CT.DataSource = dtCT;

            PxDataBinding.Binding(lc_CardNo, bs_CT, "CardNo");
            PxDataBinding.Binding(lc_CDName, bs_CT, "CDName");
            PxDataBinding.Binding(lc_CTName, bs_CT, "TFullName");
            PxDataBinding.Binding(lc_Tel, bs_CT, "Phone");
            PxDataBinding.Binding(lc_Fax, bs_CT, "Fax");
            PxDataBinding.Binding(lc_Mobile, bs_CT, "Mobile");
        }

        private void SetInfo()
        {
            // An empty result clears the panel but leaves SelectedRow and the flags unchanged.
            if (dtCT.Rows.Count == 0) { ClearInfo(); return; }

            sbOK.Enabled = true;
            sbOK.Focus();

            BindingControl();

            // Only the first row is used when the query returns several.
            SelectedRow = dtCT.Rows[0];

            lc_Msg.Text = "";

            // IsNew is true only when CTStatus equals the New value of the customer status enum.
            IsNew = PxConvert.ToInt32(SelectedRow["CTStatus"]) == (int)PxBaseMas.Customer.CTStatus.New;

            string memberCardNo = PxConvert.ToString(SelectedRow["CardNo"]);

            lc_EditPhoneNo.Visible = true;
            // Reset before the checks below, so nothing from the previously loaded customer stays
            // on screen.
            lc_BirthDayInThisMonth.Visible = false;
            // Set again below only for a customer with a card, so a card-less customer shows no
            // point total and no expired card from the customer loaded before.
            lc_PointTotal.Text = "";
            MemberCardIsExpired = false;

            if (SelectedRow["BirthDate"] != DBNull.Value)
            {
                DateTime bd = PxConvert.ToDateTime(SelectedRow["BirthDate"]);
                // Only the month is compared. Someone born 25/11/1973 triggers the label on every
                // day of November.
                lc_BirthDayInThisMonth.Visible = bd.Month.Equals(DateTime.Today.Month);
                if (lc_BirthDayInThisMonth.Visible)
                {
                    lc_BirthDayInThisMonth.Text = PxResource.SetText_TH_EN("วันเกิดลูกค้า: ", "Birth date: ") + bd.ToString("dd/MM/yyyy") + "\nHappy Birthday ลูกค้าด้วยค่ะ";
                }
            }

            // Point and expiry handling runs only when the row's CardNo text is non-empty.
            if (memberCardNo != string.Empty)
            {
                int ct_id = PxConvert.ToInt32(SelectedRow["Id"]);
                lc_PointTotal.Text = PxBaseMas.CRM.GetPointTotal(ct_id).ToString(PxFormat.NumberFormat);

                // Expiry is measured against the session work date, not the system clock. The test
                // is strictly earlier, so a card expiring on the work date itself still counts as
                // valid.
                MemberCardIsExpired = PxConvert.ToDateTime(SelectedRow["DateExpire"]) < PxBasePOS.CurrentSession.WorkDate;
                
                if (MemberCardIsExpired)
                {
                    // Clears the card fields in the row itself, so the bound labels and any caller
                    // reading SelectedRow see no card.
                    SelectedRow["CardNo"] = DBNull.Value;
                    SelectedRow["CDName"] = DBNull.Value;

                    // lc_Msg is appended with +=, so this and the address warning can both show.
                    lc_Msg.Text += PxResource.SetText_TH_EN("** บัตรสมาชิกหมดอายุ! ไม่ได้รับคะแนนสะสมครั้งนี้ **", "Member Card Expired! No point earning") + "\n";
                    MessageBox.Show(lc_Msg.Text, PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (PxConvert.ToDateTime(SelectedRow["DateExpire"]) <= PxBasePOS.CurrentSession.WorkDate.AddMonths(1))
                {
                    MessageBox.Show(
                        PxResource.SetText_TH_EN("บัตรสมาชิกใกล้หมดอายุ หมดอายุวันที่ : ", "Member card nearly expire. Expire on : ") + PxConvert.ToDateTime(SelectedRow["DateExpire"]).ToString("dd MMM yyyy")
                        , PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            // Any non-empty AlertMsg on the row pops up every time that row is loaded.
            if (PxConvert.ToString(SelectedRow["AlertMsg"]) != string.Empty)
            {
                MessageBox.Show(SelectedRow["AlertMsg"].ToString(), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Equals(true) holds only for a boolean true value; DBNull or false skip the warning.
            if (SelectedRow["Addr_Trouble"].Equals(true))
            {
                lc_Msg.Text += PxResource.SetText_TH_EN("ลูกค้าที่อยู่ไม่ถูกต้อง ให้ขอที่อยู่ลูกค้าใหม่อีกครั้ง", "Invalid customer address. Please renew from customer") + "\n";
            }
        }

        /// <summary>
        /// Only the display and the OK button are reset; dtCT and the public fields are left as
        /// they are.
        /// </summary>
        private void ClearInfo()
        {
            lc_CardNo.Text = "";
            lc_CDName.Text = "";
            lc_CTName.Text = "";
            lc_Tel.Text = "";
            lc_Fax.Text = "";
            lc_Mobile.Text = "";
            lc_PointTotal.Text = "";            
            lc_BirthDayInThisMonth.Visible = false;
            lc_EditPhoneNo.Visible = false;
            lc_Msg.Text = "";

            sbOK.Enabled = false;
        }

        private void frmTranCT_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #region Button Click, KeyDown

        /// <summary>
        /// On-screen keyboard entry. A null result means the entry was abandoned; otherwise the
        /// text goes into the field and the same path as pressing Enter runs.
        /// </summary>
        private void be_CardNo_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            object result = PxForm.Keyboard.GetTextEditValue(lc_Search_MemberCardNo.Text, be_CardNo, true);
            if (result == null) { return; }
            else
            {
                be_CardNo.Text = result.ToString();
                be_CardNo_KeyDown(be_CardNo, new KeyEventArgs(Keys.Enter));
            }
        }

        private void be_PhoneNo_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            object result = PxForm.Keyboard.GetTextEditValue(lc_Search_PhoneNo.Text, be_PhoneNo, true);
            if (result == null) { return; }
            else
            {
                be_PhoneNo.Text = result.ToString();
                be_PhoneNoNFullNameNPeopleId_KeyDown(be_PhoneNo, new KeyEventArgs(Keys.Enter));
            }
        }

        private void be_FullName_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            object result = PxForm.Keyboard.GetTextEditValue(lc_Search_FullName.Text, be_FullName, true);
            if (result == null) { return; }
            else
            {
                be_FullName.Text = result.ToString();
                be_PhoneNoNFullNameNPeopleId_KeyDown(be_FullName, new KeyEventArgs(Keys.Enter));
            }
        }

        /// <summary>
        /// Same pattern as the other fields, but wired to ButtonClick rather than ButtonPressed.
        /// </summary>
        private void be_PeopleId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            object result = PxForm.Keyboard.GetTextEditValue(lc_Search_PeopleId.Text, be_PeopleId, true);
            if (result == null) { return; }
            else
            {
                be_PeopleId.Text = result.ToString();
                be_PhoneNoNFullNameNPeopleId_KeyDown(be_PeopleId, new KeyEventArgs(Keys.Enter));
            }
        }

        private void be_CardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup; other keys just edit the field.
            if (e.KeyCode == Keys.Enter)
            {
                (sender as TextEdit).Text = (sender as TextEdit).Text.Trim();

                string cardNo = (sender as TextEdit).Text;
                // An empty card field moves focus on. Empty fields cycle focus card → phone → name
                // → people id → card.
                if (cardNo == "") { be_PhoneNo.Focus(); return; }

                // Only active card links are matched.
                dtCT = PxBasePOS.Data.GetDataTable(sqlCT + " AND (CT_CD.CardNo = '" + SqlText(cardNo) + "') AND (CT_CD.Active = 'True')", "MAS_CT");
                if (dtCT.Rows.Count == 1)
                {
                    SetInfo();
                }
                else if (dtCT.Rows.Count > 1)
                {
                    string xFilterEx = "CardNo=" + PxSQL.ToValues(new Object[] { cardNo });
                    DataRow[] drCTs = PxBaseMas.Customer.GetItems(false, PxBaseMas.Customer.MemberCardAppearances.Rows, "1=1", xFilterEx, "", true);
                    if (drCTs != null && drCTs.Length > 0)
                    {
                        int ct_Id = PxConvert.ToInt32(drCTs[0]["Id"]);
                        int cd_Id = PxConvert.ToInt32(drCTs[0]["CD_Id"]);
                        dtCT = PxBasePOS.Data.GetDataTable(sqlCT + " AND (CT_CD.CD_Id = " + cd_Id + ") AND (CT.Id = '" + ct_Id + "')", "MAS_CT");
                        SetInfo();
                    }
                }
                else
                {
                    // The not-found message is built in Thai or English to match the current
                    // language.
                    MessageBox.Show(PxResource.Language == PxResource.Languages.Thai ? "บัตรสมาชิกเลขที่: '" + cardNo + "' ไม่มีในระบบหรือบัตรอาจจะถูกยกเลิก" :
                                    "Member Card no: '" + cardNo + "' is not found or may be canceled", PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    be_CardNo.Focus();
                    ClearInfo();
                }
            }
        }

        /// <summary>
        /// Shared Enter handler for the phone, name and people id fields. Which of the three sent
        /// the key decides the filters.
        /// </summary>
        private void be_PhoneNoNFullNameNPeopleId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                (sender as TextEdit).Text = (sender as TextEdit).Text.Trim();

                string textSearch = (sender as TextEdit).Text;
                if (textSearch == "") 
                {
                    if (sender == be_PhoneNo) { be_FullName.Focus(); return; }
                    else if (sender == be_FullName) { be_PeopleId.Focus(); return; }
                    else if (sender == be_PeopleId) { be_CardNo.Focus(); return; }
                    return; 
                }

                // Escaped once and reused in both the exact filter and the LIKE filter.
                string sqlValue = SqlText(textSearch);
                string xFilter = "", xFilterEx = "";
                if (sender == be_PhoneNo)
                {
                    // Phone, Fax and Mobile have their dashes stripped and are joined with spaces,
                    // then matched as one string. The LIKE form finds a match in any of them:
                    // Phone 02-123-4567 becomes 021234567, which matches '%0212%'.
                    xFilter = " REPLACE(ISNULL(Phone,''),'-','')+' '+REPLACE(ISNULL(Fax,''),'-','')+' '+REPLACE(ISNULL(Mobile,''),'-','') = '" + sqlValue + "'";
                    xFilterEx = " REPLACE(ISNULL(Phone,''),'-','')+' '+REPLACE(ISNULL(Fax,''),'-','')+' '+REPLACE(ISNULL(Mobile,''),'-','') LIKE '%" + sqlValue + "%'";
                }
                else if (sender == be_FullName)
                {
                    xFilter = " (TFullName = '" + sqlValue + "' OR EFullName = '" + sqlValue + "')";
                    xFilterEx = " (TFullName LIKE '%" + sqlValue + "%' OR EFullName LIKE '%" + sqlValue + "%')";
                }
                else if (sender == be_PeopleId)
                {
                    xFilter = " (PeopleId = '" + sqlValue + "') ";
                    xFilterEx = " (PeopleId LIKE '%" + sqlValue + "%')";
                }
                // Both the exact and the partial filter go to the customer picker, and its first
                // returned row is taken.
                DataRow[] drCTs = PxBaseMas.Customer.GetItems(false, PxBaseMas.Customer.MemberCardAppearances.Columns, "1=1", xFilter, xFilterEx, true);
                if (drCTs != null && drCTs.Length > 0)
                {
                    int ct_Id = PxConvert.ToInt32(drCTs[0]["Id"]);
                    string sqlCursor = "";
                    // If GetCard returns a card, the query is narrowed to that card number, so the
                    // join yields just that card's row. Otherwise all joined rows for the customer
                    // come back and SetInfo uses the first.
                    DataRow drCursor = PxBaseMas.Customer.MemberCard.GetCard(ct_Id, true);
                    if (drCursor != null)
                    {
                        String cardNo = drCursor["CardNo"].ToString();
                        sqlCursor = sqlCT + " AND (CT.Id = " + ct_Id + ") AND (CT_CD.CardNo = '" + SqlText(cardNo) + "')";
                    }
                    else
                    {
                        sqlCursor = sqlCT + " AND (CT.Id = '" + ct_Id + "')";
                    }

                    dtCT = PxBasePOS.Data.GetDataTable(sqlCursor, "MAS_CT");                    
                    SetInfo();
                }
            }
        }

        private void lc_EditPhoneNo_Click(object sender, EventArgs e)
        {
            // Works on the first row of the current dtCT; the link is visible only after SetInfo
            // has loaded a row.
            DataRow dr = dtCT.Rows[0];
            frmEditCT_PhoneNo frm = new frmEditCT_PhoneNo(PxConvert.ToString(dr["Phone"]), PxConvert.ToString(dr["Fax"]), PxConvert.ToString(dr["Mobile"]), true);
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                dr["Phone"] = PxConvert.ToString(frm.Phone);
                dr["Fax"] = PxConvert.ToString(frm.Fax);
                dr["Mobile"] = PxConvert.ToString(frm.Mobile);
                // The new numbers are written to the row and posted only when the edit dialog
                // returns OK.
                PxBasePOS.Data.PostDataRow(dr);
            }
        }

        private void sbNewCustomer_Click(object sender, EventArgs e)
        {
            frmNewItem_CT frmNewItem_CT = new frmNewItem_CT(true);
            frmNewItem_CT.ShowDialog();
            // Any result other than Cancel goes on to create the record.
            if (frmNewItem_CT.DialogResult == DialogResult.Cancel) { return; }

            Hashtable hash = new Hashtable();
            hash.Add("BH_Id", PxBasePOS.CurrentSession.BH_Id);
            hash.Add("CTName", frmNewItem_CT.CTName);
            hash.Add("CD_Id", frmNewItem_CT.CD_Id);
            hash.Add("CardNo", frmNewItem_CT.MemberCardNo);
            hash.Add("Phone", frmNewItem_CT.TelephoneNo);
            hash.Add("Mobile", frmNewItem_CT.MobileNo);

            // Field values are passed by column name. A null result means nothing was created and
            // the display is left unchanged.
            DataRow dr = PxBaseMas.CreateNewItem("MAS_CT", hash);
            if (dr == null) return;

            int ctId = PxConvert.ToInt32(dr["Id"]);
            // The new record is reread through sqlCT, so it goes through SetInfo like any search
            // result.
            dtCT = PxBasePOS.Data.GetDataTable(sqlCT + " AND (CT.Id = " + ctId + ")", "MAS_CT");

            SetInfo();
        }

        private void sbSearch_Click(object sender, EventArgs e)
        {
            // Opens the general customer picker with no preset filter. Card resolution then works
            // as in the phone, name and people id search.
            DataRow[] drCTs = PxBaseMas.Customer.GetItems(false);
            if (drCTs != null && drCTs.Length > 0)
            {
                int ct_Id = PxConvert.ToInt32(drCTs[0]["Id"]);
                string sqlCursor = "";
                DataRow drCursor = PxBaseMas.Customer.MemberCard.GetCard(ct_Id, true);
                if (drCursor != null)
                {
                    String cardNo = drCursor["CardNo"].ToString();
                    sqlCursor = sqlCT + " AND (CT.Id = '" + ct_Id + "') AND (CT_CD.CardNo = '" + SqlText(cardNo) + "')";
                }
                else
                {
                    sqlCursor = sqlCT + " AND (CT.Id = " + ct_Id + ")";
                }

                dtCT = PxBasePOS.Data.GetDataTable(sqlCursor, "MAS_CT");
                SetInfo();
            }
        }

        private void sbOK_Click(object sender, EventArgs e)
        {
            // DialogResult must be set before Close so that ShowDialog returns OK to the caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult Cancel and makes it the form's
            // CancelButton, so Esc and this click both end the dialog with Cancel.
            this.Close();
        }

        #endregion
    }
}
