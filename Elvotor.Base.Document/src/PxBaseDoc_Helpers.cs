/*
 * Handles receivable cheques, the payment items of a receipt document, and document numbering, all
 * through data rows that are read and written with SQL text. For cheques, every entry point first
 * checks the current user's bit flags through UserRights. It then either reuses an open cheque
 * form or loads a row and opens a new one. Payment items are loaded from DOC_XRV and can each be
 * given a rendered image and a description built from master tables. GetDocNextNo builds the next
 * number from the branch code and the DOC_DR mask, and keeps the stored counter, year and month in
 * step.
 */
namespace Elvotor.Base.Document
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using FastReport;
    using Elvotor.Base.Master;
    using Elvotor.Data;
    using Elvotor.Forms;
    using Elvotor.Resource;
    using Elvotor.User;
    using Elvotor.Util;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class PxBaseDoc
    {
        public class Cheque
        {
            public class Receivable
            {
                /// <summary>
                /// Name of the cheque table, joined into the SELECT statements of both GetDataRow
                /// overloads and used as the name of the returned DataTable.
                /// </summary>
                public static string TableName = "EAX_MAS_CQR";

                #region " UserRights "

                /// <summary>
                /// Rights for the receivable cheque module, kept as one bit mask per user group,
                /// where each ActionValue is a separate bit.
                /// </summary>
                public class UserRights: PxUser.BaseUserRight
                {
                    public enum ActionValue: int
                    {
                        Add = 1,
                        Edit = 2,
                        /// <summary>
                        /// Read sits on a high bit, apart from Add and Edit, so granting or
                        /// clearing it never disturbs the two write bits.
                        /// </summary>
                        Read = 0x00080000
                    }

                    public UserRights()
                        : base()
                    {
                        // The module id identifies this module's rights in the base class;
                        // changing it would separate the rights from those already stored.
                        ModuleId = 461798;
                        ModuleName = PxResource.GetStringControls("ReceivableCheque");

                        // Not Inherited
                        ActionTable.Rows.Add("AddNewCheque", ActionValue.Add); // 1
                        ActionTable.Rows.Add("Edit", ActionValue.Edit); // 2
                        ActionTable.Rows.Add("Read", ActionValue.Read); // 524288 (0x00080000)

                        // Default rights are written only on first setup: administrators and users
                        // get every bit of ActionValue, and everyone else gets Read alone.
                        if (IsFirstSetting())
                        {
                            CreateDefaultUserRight(PxUser.Administrators.Id, GetFullControlRightValue(typeof(ActionValue)));
                            CreateDefaultUserRight(PxUser.Users.Id, GetFullControlRightValue(typeof(ActionValue)));
                            CreateDefaultUserRight(PxUser.Everyone.Id, (int)ActionValue.Read);
                        }
                    }

                    /// <summary>
                    /// Looks up the current user's stored mask and tests a single bit. The bits are
                    /// all positive, so any set bit gives a result above zero.
                    /// </summary>
                    public bool CurrentUserHasRight(ActionValue actionValue)
                    {
                        return ((GetUserRightValue(PxUser.CurrentUser.US_Id) & (int)actionValue) > 0);
                    }

                    private bool HasRight(int value, ActionValue actionValue)
                    {
                        return ((value & (int)actionValue) > 0);
                    }

                    /// <summary>
                    /// Keeps a mask consistent after one checkbox changes. When Read is the bit
                    /// that changed and it is now clear, the whole mask becomes 0, so Add and Edit
                    /// go too. When Add or Edit changed and Edit is set, Read is forced on. For
                    /// example, value 2 becomes 2 | 524288 = 524290. Add alone (value 1) is
                    /// returned as is.
                    /// </summary>
                    public int AdaptRightValue(int value, int actionValueOfChanged)
                    {
                        if (actionValueOfChanged == (int)ActionValue.Read) // No Write
                        {
                            if (!HasRight(value, ActionValue.Read))
                            {
                                value = 0;
                            }
                        }
                        else if ((actionValueOfChanged == (int)ActionValue.Add) || // There is a Write
                            (actionValueOfChanged == (int)ActionValue.Edit))
                        {
                            if (HasRight(value, ActionValue.Edit))
                            {
                                value |= (int)ActionValue.Read;
                            }
                        }

                        return value;
                    }

                    /// <summary>
                    /// The dialog edits the rights of this instance. The cached values are reloaded
                    /// only when the dialog closes with OK, so a cancelled edit leaves them
                    /// untouched.
                    /// </summary>
                    public void OpenUserRightSettingForm()
                    {
                        frmSetUR frm = new frmSetUR(this);
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            RefreshUserRightValue();
                        }
                    }
                } 
                #endregion

                #region " Static Routine "
                /// <summary>
                /// Builds five 16x16 swatches, one per cheque status from 0 to 4. Each is filled
                /// with a colour and framed in a darker shade of it. Each image is keyed by the
                /// ChequeStatus enum name for its index, so the colour order must match the enum
                /// values.
                /// </summary>
                public static ImageCollection GetChequeStatusImageCollection()
                {
                    ImageCollection coll = new ImageCollection();
                    coll.ImageSize = new Size(16, 16);

                    Color[] colors = new Color[5];

                    colors[0] = Color.Gainsboro;
                    colors[1] = Color.Yellow;
                    colors[2] = Color.White;
                    colors[3] = Color.Red;
                    colors[4] = Color.DarkRed;

                    // The loop bound and the colours array must stay the same length; a sixth
                    // status would need both changed.
                    for (int i = 0; i < 5; i++)
                    {
                        Bitmap bitmap = new Bitmap(16, 16);
                        Graphics g = Graphics.FromImage(bitmap);
                        Color brush = colors[i];
                        Color dark = ControlPaint.Dark(brush);

                        SolidBrush sb = new SolidBrush(brush);

                        g.FillRectangle(sb, 0, 0, 16, 16);
                        ControlPaint.DrawBorder(g, new Rectangle(0, 0, 16, 16), dark, ButtonBorderStyle.Solid);
                        
                        Bitmap bm = bitmap;
                        coll.Images.Add(bm, System.Enum.GetName(typeof(PxBaseMas.ChequeStatus), i));
                    }

                    return coll;
                }

                /// <summary>
                /// Fills the combo with the five status captions, each with its status value and
                /// the image at the same index. PassedCheque uses image index -1, so it shows no
                /// swatch even though one is built for it.
                /// </summary>
                public static void SetRepositoryItemImageComboBox(RepositoryItemImageComboBox r)
                {
                    if (r == null)
                        r = new RepositoryItemImageComboBox();

                    ImageCollection coll = GetChequeStatusImageCollection();

                    r.SmallImages = coll;
                    // Clearing first means calling this again on the same item replaces the list
                    // instead of adding duplicates.
                    r.Items.Clear();
                    r.Items.Add(new ImageComboBoxItem(PxResource.GetStringControls("CQStatus_Onhand"), 0, 0));
                    r.Items.Add(new ImageComboBoxItem(PxResource.GetStringControls("CQStatus_WaitForReceive"), 1, 1));
                    r.Items.Add(new ImageComboBoxItem(PxResource.GetStringControls("CQStatus_PassedCheque"), 2, -1));
                    r.Items.Add(new ImageComboBoxItem(PxResource.GetStringControls("CQStatus_ReturnCheque"), 3, 3));
                    r.Items.Add(new ImageComboBoxItem(PxResource.GetStringControls("CQStatus_RedepositCheque"), 4, 4));
                }

                /// <summary>
                /// Looks for an open cheque form already showing the given cheque. It reads each
                /// form's ChequeId property through reflection and returns the first match, or null
                /// when none matches.
                /// </summary>
                public static Form FindForm(int chequeId)
                {
                    Type tForm = typeof(frmCheque_CQR);
                    Form[] forms = Elvotor.Forms.PxForm.GetExistFormInstance(tForm);
                    for (int i = 0; i < forms.Length; i++)
                    {
                        PropertyInfo pi = tForm.GetProperty("ChequeId");
                        int formChequeId = (int)pi.GetValue(forms[i], null);
                        if (chequeId == formChequeId)
                            return forms[i];
                    }

                    return null;
                }

                /// <summary>
                /// Sets the defaults of a new cheque: the current user's branch, the default
                /// customer, zero amount and status 0, which is the first status in the combo list.
                /// EndEdit then commits the pending values.
                /// </summary>
                public static void SetDefaultRowColumnValue(DataRow row)
                {
                    row["Id"] = -1;
                    row["BH_Id"] = PxUser.CurrentUser.BH_Id;
                    row["CT_Id"] = PxBaseMas.Customer.DefaultCustomerId;
                    row["Amount"] = 0;
                    row["CQStatus"] = 0;

                    row.EndEdit();
                }

                /// <summary>
                /// Returns the first row whose Id matches, or null when the query finds none. The
                /// whole table row is loaded with SELECT *.
                /// </summary>
                public static DataRow GetDataRow(int chequeId)
                {
                    DataTable dt = PxBaseDoc.Data.GetDataTable("SELECT * FROM " + TableName +
                        " WHERE Id = '" + chequeId + "'", TableName);
                    if (dt.Rows.Count == 0)
                        return null;

                    return dt.Rows[0];
                }

                /// <summary>
                /// A null cheque number is treated as empty, and single quotes are doubled so that
                /// the number stays inside the SQL string literal.
                /// </summary>
                public static DataRow GetDataRow(string chequeNo)
                {
                    DataTable dt = PxBaseDoc.Data.GetDataTable("SELECT * FROM " + TableName +
                        " WHERE CQ_No = '" + (chequeNo ?? string.Empty).Replace("'", "''") + "'", TableName);
                    if (dt.Rows.Count == 0)
                        return null;

                    return dt.Rows[0];
                }

                /// <summary>
                /// The overloads differ only in defaults: no existing row, and a modeless form
                /// unless showStyleDialog is true.
                /// </summary>
                public static DataRow NewItem()
                {
                    return NewItem(null, false);
                }

                public static DataRow NewItem(bool showStyleDialog)
                {
                    return NewItem(null, showStyleDialog);
                }

                /// <summary>
                /// Needs the Add right. With no row given, a blank cheque is created in a fresh
                /// table and handed to a new form, shown modally or not. The method returns null on
                /// every path.
                /// </summary>
                public static DataRow NewItem(DataRow row, bool showStyleDialog)
                {
                    UserRights rights = new UserRights();
                    if (!rights.CurrentUserHasRight(UserRights.ActionValue.Add))
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return null;
                    }

                    DataTable dt;
                    if (row == null)
                    {
                        // The meta table is copied so that adding CTName does not change the
                        // shared schema. CTName holds a customer name of up to 100 characters next
                        // to the table's own columns.
                        dt = PxBaseDoc.Data.GetMetaTable(TableName).Copy();
                        dt.Columns.Add("CTName", typeof(string));
                        dt.Columns["CTName"].MaxLength = 100;

                        row = dt.NewRow();
                        SetDefaultRowColumnValue(row);
                        // The row is attached to its table before the form gets it, so the form
                        // works on a row that has a table behind it.
                        dt.Rows.Add(row);
                    }

                    frmCheque_CQR frm = new frmCheque_CQR(row);
                    if (showStyleDialog)
                    {
                        frm.ShowDialog();
                    }
                    else
                        frm.Show();

                    return null;
                }

                /// <summary>
                /// Needs the Read right. If a form for this row's Id is already open, it is shown
                /// and brought forward instead of opening a second copy.
                /// </summary>
                public static void OpenItem(DataRow row)
                {
                    UserRights rights = new UserRights();
                    if (!rights.CurrentUserHasRight(UserRights.ActionValue.Read))
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return;
                    }

                    Form frm = FindForm(PxConvert.ToInt32(row["Id"]));
                    if (frm != null)
                    {
                        frm.Show();
                        frm.BringToFront();
                        return;
                    }

                    frmCheque_CQR newfrm = new frmCheque_CQR(row);
                    newfrm.Show();
                }

                public static void OpenItem(int chequeId)
                {
                    OpenItem(chequeId, false);
                }

                /// <summary>
                /// Same rights check and reuse as the row overload, but the row is loaded from the
                /// database when no form is open for the id. An id with no row does nothing and
                /// shows no message.
                /// </summary>
                public static void OpenItem(int chequeId, bool showStyleDialog)
                {
                    UserRights rights = new UserRights();
                    if (!rights.CurrentUserHasRight(UserRights.ActionValue.Read))
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return;
                    }

                    Form frm = FindForm(chequeId);
                    if (frm != null)
                    {
                        // ShowDialog throws on a form that is already visible, so a modal show is
                        // tried only for a hidden form; a visible one is just brought forward.
                        if(showStyleDialog && !frm.Visible)
                            frm.ShowDialog();
                        else
                        frm.Show();
                        frm.BringToFront();
                        return;
                    }

                    DataRow row = GetDataRow(chequeId);
                    if (row != null)
                    {
                        Form newfrm = new frmCheque_CQR(row);
                        if (showStyleDialog)
                        {
                            newfrm.ShowDialog();
                        }
                        else
                            newfrm.Show();
                    }
                }

                /// <summary>
                /// Deleting needs the Add right, since there is no separate delete bit. An empty
                /// array returns true without touching the database.
                /// </summary>
                public static bool Delete(DataRow[] rows, bool showDialog)
                {
                    UserRights rights = new UserRights();
                    if (!rights.CurrentUserHasRight(UserRights.ActionValue.Add))
                    {
                        PxUser.Alert(PxUser.AlertMessage.NoPermission);
                        return false;
                    }

                    if (showDialog)
                    {
                        if (PxForm.ConfirmDelete() != DialogResult.Yes)
                            return false;
                    }

                    bool result = true;

                    // A null result from DeleteDataRow means success, and only then is the row
                    // removed from its table. Rows that fail stay in place and make the result
                    // false, but the loop goes on with the rest.
                    foreach (DataRow row in rows)
                    {
                        if (PxBaseDoc.Data.DeleteDataRow(row) == null)
                        {
                            row.Table.Rows.Remove(row);
                        }
                        else
                            result = false;
                    }

                    // One warning is shown after the loop, however many rows failed.
                    if (result == false)
                    {
                        MessageBox.Show(PxResource.GetStringMessages("CannotDeleteShouldBeInactive"),
                            PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    return result;
                }
                #endregion
            }
        }

        #region " DocReceivePaymentItems "

        public partial class DocReceivePaymentItems
        {
            /// <summary>
            /// Builds a multi-line text for one payment item based on its PayType: D for a card, Q
            /// for a cheque, J for a remark, T for withholding tax. Any other type gives an empty
            /// string.
            /// </summary>
            public static string GetDescription(DataRow rowXRV)
            {
                string description = string.Empty;

                char payType = PxConvert.ToChar(rowXRV["PayType"]);
                if (payType == 'D')
                {
                    string cardType = string.Empty;
                    // Rows.Find searches by the master table's primary key. An unknown card type
                    // leaves the type text empty instead of failing.
                    DataRow rowCardtype = Elvotor.Base.Master.PxBaseMas.CreditCardType.Table.Rows.Find(PxConvert.ToInt32(rowXRV["CR_Id"]));
                    if (rowCardtype != null)
                        cardType = PxConvert.ToString(rowCardtype["TFullName"]);

                    string cardNo = PxConvert.ToString(rowXRV["CR_No"]);
                    string cardHn = PxConvert.ToString(rowXRV["CR_Hn"]);

                    description = "  " + cardType + "\n  " + cardHn + "\n  (" + cardNo + ")";
                }
                else if (payType == 'Q')
                {
                    // The cheque is read from the database by CQ_Id. If no cheque is found, the
                    // description stays empty.
                    DataRow rowCQR = PxBaseDoc.Cheque.Receivable.GetDataRow(PxConvert.ToInt32(rowXRV["CQ_Id"]));
                    if (rowCQR != null)
                    {
                        string bankName = string.Empty;
                        DataRow rowBank = Elvotor.Base.Master.PxBaseMas.Banking.Table.Rows.Find(PxConvert.ToInt32(rowCQR["BK_Id"]));
                        if (rowBank != null)
                            bankName = PxConvert.ToString(rowBank[Elvotor.Resource.PxResource.Prefix + "AbbName"]);

                        string bankSubName = PxConvert.ToString(rowCQR["Branch"]);
                        string chequeNo = PxConvert.ToString(rowCQR["CQ_No"]);
                        // The date uses a fixed day/month/year layout, and the amount has a baht
                        // sign, thousands separators and two to four decimals. For example, 1234.5
                        // gives "฿ 1,234.50".
                        string chequeDate = PxConvert.ToDateTime(rowCQR["CQDate"]).ToString("dd/MM/yyyy");
                        string amount = PxConvert.ToDecimal(rowCQR["Amount"]).ToString("฿ #,##0.00##");

                        description = PxResource.SetText_TH_EN("  เช็คธนาคาร: ", " Cheque of: ") + bankName + " (" + bankSubName + ")\n" +
                            PxResource.SetText_TH_EN("  ลงวันที่: ", " Cheque date: ") + chequeDate +
                            PxResource.SetText_TH_EN("  เลขที่: ", " Cheque no: ") + chequeNo + "\n" +
                            PxResource.SetText_TH_EN("  มูลค่า: ", "  Cheque Amount: ") + amount;
                    }
                }
                else if (payType == 'J')
                {
                    description = "\n  " + PxConvert.ToString(rowXRV["Remark"]);
                }
                else if (payType == 'T')
                {
                    description = "\n  " + Elvotor.Resource.PxResource.GetStringControls("WithholdingTax");
                }

                return description;
            }
            /// <summary>
            /// Returns image bytes for one payment item. Cash (C) gets an image drawn from its
            /// currency. Card, cheque, fee and withholding tax get stock images. Any other type
            /// returns null.
            /// </summary>
            public static byte[] GetPayBitmap(DataRow rowXRV, int symbolFontSize, int codeFontSize, int curNameFontSize)
            {
                string curCode = PxConvert.ToString(rowXRV["CurFrom"]);
                // The currency row is used only in the cash branch, and Find needs CurFrom to
                // match the Currency table's key.
                DataRow rowCurrency = PxBaseMas.Currency.Table.Rows.Find(curCode);

                byte[] pictureData = null;

                Bitmap bitmap = new Bitmap(100, 38);

                char payType = PxConvert.ToChar(rowXRV["PayType"]);
                if (payType == 'C')
                {
                    // An empty symbol or name is replaced by a single space, so each text bitmap
                    // is always made from at least one character.
                    string symbolString = rowCurrency["Symbol"].ToString();
                    if (symbolString == string.Empty)
                        symbolString = " ";
                    string curName = rowCurrency[PxResource.Prefix + "CurName"].ToString();
                    if (curName == string.Empty)
                        curName = " ";
                    Bitmap symbolBitmap = new Bitmap(PxGraphics.CreateBitmapFromText(symbolString, symbolFontSize));
                    Bitmap codeBitmap = new Bitmap(PxGraphics.CreateBitmapFromText(curCode, codeFontSize));
                    Bitmap curNameBitmap = new Bitmap(PxGraphics.CreateBitmapFromText(curName, curNameFontSize));

                    Graphics g = Graphics.FromImage(bitmap);
                    // Layout on the 100x38 canvas: the symbol at top left, the code to its right
                    // with its bottom 2 pixels above the symbol's bottom, and the name under the
                    // symbol. Anything that falls past the canvas edge is cut off.
                    g.DrawImageUnscaled(symbolBitmap, 1, 1);
                    g.DrawImageUnscaled(codeBitmap, symbolBitmap.Width + 4, symbolBitmap.Height - codeBitmap.Height - 2);
                    g.DrawImageUnscaled(curNameBitmap, 2, symbolBitmap.Height + 2);

                    ImageConverter converter = new ImageConverter();
                    pictureData = (byte[])converter.ConvertTo(bitmap, typeof(byte[]));
                }
                else if (payType == 'D')
                {
                    pictureData = PxConvert.ImageToByteArray(new PxCollection().ImageCollection48.Images["CreditCard"]);
                }
                else if (payType == 'Q')
                {
                    pictureData = PxConvert.ImageToByteArray(new PxCollection().ImageCollection48.Images["Cheque"]);
                }
                else if (payType == 'F')
                {
                    pictureData = PxConvert.BitmapToByteArray(Elvotor.Resource.Properties.Resources.Image_Fee);
                }
                else if (payType == 'T')
                {
                    pictureData = PxConvert.BitmapToByteArray(Elvotor.Resource.Properties.Resources.Image_WithholdingTax);
                }

                return pictureData;
            }

            /// <summary>
            /// Loads the payment items of one document, ordered by PayType. If asked, it adds
            /// PayImage and Description columns filled per row by GetPayBitmap and GetDescription.
            /// </summary>
            public static DataTable GetDataTable(string doctype, long docId, bool withPayImageNDescription)
            {
                string sql = "SELECT * FROM DOC_XRV WHERE DocId = " + docId +
                    " AND DocType = " + PxSQL.ToValues(doctype) + " ORDER BY PayType";

                DataTable dt = PxBaseDoc.Data.GetDataTable(sql, "DOC_XRV");

                if (withPayImageNDescription)
                {
                    dt.Columns.Add("PayImage", typeof(byte[]));
                    dt.Columns.Add("Description", typeof(string));

                    // The symbol is drawn larger than the code and the name, which share one size;
                    // these sizes decide what fits in the 100x38 image.
                    int symbolFontSize =  18;
                    int codeFontSize = 10;
                    int curNameFontSize = 10;

                    foreach (DataRow row in dt.Rows)
                    {
                        row["PayImage"] = GetPayBitmap(row, symbolFontSize, codeFontSize, curNameFontSize);
                        row["Description"] = GetDescription(row);
                        // Accepting each row keeps the added image and text from counting as
                        // edits, so the rows stay Unchanged.
                        row.AcceptChanges();
                    }
                }

                return dt;
            }

            /// <summary>
            /// Deletes every payment item of one document. A failure is shown to the user through
            /// the error object and is not thrown.
            /// </summary>
            public static void RemoveAll(string doctype, long docId)
            {
                string sql = "DELETE DOC_XRV WHERE DocId = " + docId +
                    " AND DocType = " + PxSQL.ToValues(doctype);

                PxErrorMsg result = PxBaseDoc.Db.ExecQuery(sql);
                if (result != null)
                {
                    result.ShowError();
                }
            }
        } 
        #endregion

        #region " Helpers "
        public partial class Helpers
        {
            /// <summary>
            /// Looks up the branch abbreviation in the cached branch table; an unknown id returns
            /// the fixed fallback text.
            /// </summary>
            public static string GetDocBHName(int bh_id)
            {
                DataRow row = PxBaseDoc.TableMAS_BH.Rows.Find(bh_id);
                if (row != null)
                {
                    return row["AbbName"].ToString();
                }
                else
                    return "<<ไม่มีชื่อหน้าร้าน>>";
            }

            /// <summary>
            /// Builds the next number for a document type at a branch. The number is the branch
            /// code, the mask text, the year part, the month part and a zero-padded counter. When
            /// setNextNo is true, the stored counter is advanced. If the built number already
            /// exists, the counter is moved past it and the method calls itself again until it
            /// finds a free number.
            /// </summary>
            public static string GetDocNextNo(int bh_id, DocParams docParam, bool setNextNo)
            {
                string dt = docParam.DPCode;
                string dt2 = docParam.DocType;

                string sql1 = "SELECT * FROM DOC_DR WHERE (BH_Id = " + bh_id + ") AND (DPCode = '" + dt + "')";

                // DOC_DR holds one register per branch and DPCode, with the mask, the next counter
                // and the year and month of the last reset. If there is no register, an empty
                // string is returned.
                DataTable dt1 = PxBaseDoc.Data.GetDataTable(sql1, "DOC_DR");
                if (dt1.Rows.Count == 0)
                {
                    MessageBox.Show("ไม่มีแฟ้มเอกสารตามสาขาที่กำหนด", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return "";
                }

                DataTable dtBranch = Elvotor.Base.Master.PxBaseMas.Company.Branch.GetDataTable(Elvotor.Base.Master.PxBaseMas.Company.Branch.ActiveViews.Active);
                // The branch must be found in the active branch table, since its BHCode is read
                // from the found row without a null check.
                string bh_code = dtBranch.Rows.Find(bh_id)["BHCode"].ToString();

                DataRow row = dt1.Rows[0];

                // The '#' marks where the branch prefix ends, so that the search for the counter
                // digits starts after the branch code.
                string mask = bh_code + "-#" + row["DocMask"].ToString(); ; // Order's mask

                bool isYearChanged = false;

                // EN or Thai Year.
                string lang = "";
                string y = "";
                if (mask.IndexOf("(e)") != -1)
                {
                    mask = mask.Replace("(e)", "");
                    lang = "EN";
                }
                else if (mask.IndexOf("(t)") != -1)
                {
                    mask = mask.Replace("(t)", "");
                    lang = "TH";
                }

                // The year part is the last two digits of the Gregorian year for (e) and of the
                // Thai year (Gregorian + 543) for (t). For 2024, y is "24" or "67". Every 'y' is
                // stripped from the mask, and the year is appended after the mask text rather than
                // placed where the 'y' stood.
                if (lang != "")
                {
                    int currentYear = DateTime.Now.Year;

                    y = (lang == "TH" ? currentYear + 543 : currentYear).ToString().Substring(2, 2);

                    // The stored DocYear is compared with the Gregorian year, even for the Thai
                    // form, because the update below writes the Gregorian year. A null DocYear
                    // counts as a change.
                    isYearChanged = (Convert.IsDBNull(row["DocYear"]) ? true : (currentYear != Convert.ToInt32(row["DocYear"])));

                    mask = mask.Replace("y", "");
                }

                // monthNo
                bool isMonthChanged = false;
                string mo = "";

                // The month width is the span from the first to the last 'm'. For the mask
                // HQ-#-mm-9999, that span is 2, so May gives "05". A null DocMonth counts as a
                // change.
                if (mask.IndexOf("m") != -1)
                {
                    int total = mask.LastIndexOf('m') - mask.IndexOf('m') + 1;
                    int currentMonth = DateTime.Today.Month;
                    mo = string.Format("{0:" + new string('0', total) + "}", currentMonth);

                    isMonthChanged = (Convert.IsDBNull(row["DocMonth"]) ? true : (currentMonth != Convert.ToInt32(row["DocMonth"])));

                    // remove 'm' from the mask
                    mask = mask.Replace("m", "");
                }


                // nextNo
                int nextNo = PxConvert.ToInt32(row["DocNextNo"]);

                // The counter width is the span of 9s starting after the '#'. The mask needs such
                // a run, and its length sets the zero padding.
                int total1;
                if(mask.IndexOf('#') != -1)
                    total1 = mask.LastIndexOf('9') - mask.IndexOf('9', mask.IndexOf('#')) + 1;
                else
                    total1 = mask.LastIndexOf('9') - mask.IndexOf('9') + 1;

                
                // A new year or month starts the counter again at 1 for the first number of that
                // period.
                if (isYearChanged || isMonthChanged)
                {
                    //reset nextno
                    nextNo = 1;
                }

                // Worked example: branch HQ with mask (e)yy-mm-9999 in May 2024 and a counter of
                // 37. The mask is reduced to HQ---9999, so width is 4 and no is "0037".
                string no = string.Format("{0:" + new string('0', total1) + "}", nextNo);

                // mask's no char(s).
                string nos = new string('9', total1);

                // compose.
                if (mask.IndexOf('#') != 0)
                {
                    mask = mask.Remove(mask.IndexOf('#'), 1);  // remark the begining of char. '#'
                }
                // Continuing the example: removing '#' and then 9999 leaves "HQ---". The result is
                // HQ--- plus 24, 05 and 0037, which gives HQ---24050037. The year and month go
                // after the fixed text, not where their letters stood.
                mask = mask.Remove(mask.IndexOf(nos), nos.Length);
                string newDocNo1 = mask + y + mo + no;


                if (setNextNo)
                {
                    // The counter is set to the next value. When a reset happened, DocYear and
                    // DocMonth are stored too, so the next call does not reset again in the same
                    // period.
                    PxErrorMsg result = PxBaseDoc.db.ExecQuery(
                        " UPDATE DOC_DR SET DocNextNo = " + (nextNo + 1).ToString() +
                        ((isMonthChanged || isYearChanged) ? (",DocYear = " + DateTime.Today.Year + ",DocMonth = " + DateTime.Today.Month) : "") +
                        " WHERE (BH_Id = " + bh_id + ") AND (DPCode = '" + dt + "')"
                        );
                    if (result != null)
                    {
                        result.ShowError();
                        return "";
                    }
                }

                // Check whether the previously generated DocNo already exists in database.
                int result3 = 0;
                // POS invoices and credit notes keep their numbers in IV_DocNo and CN_DocNo, so
                // both columns are checked; other types check DocNo.
                if (dt2 == DocTypes.POS_IV || dt2 == DocTypes.POS_CN)
                {
                    result3 = (int)PxBaseDoc.Db.GetScalar("SELECT COUNT(*) FROM " + docParam.TableName + " WHERE (IV_DocNo = '" + newDocNo1 + "') OR (CN_DocNo = '" + newDocNo1 + "')");
                }
                else
                {
                    result3 = (int)PxBaseDoc.Db.GetScalar("SELECT COUNT(*) FROM " + docParam.TableName + " WHERE DocNo = '" + newDocNo1 + "'");
                }

                // The number is already taken. The stored counter is moved past it, even when
                // setNextNo is false, and the recursive call reads it again and builds the next
                // one. Recursion stops at the first number that is not found.
                if (result3 > 0)
                {
                    PxErrorMsg result = PxBaseDoc.Db.ExecQuery(
                        " UPDATE DOC_DR SET DocNextNo = " + (nextNo + 1).ToString() +
                        ((isMonthChanged || isYearChanged) ? (",DocYear = " + DateTime.Today.Year + ",DocMonth = " + DateTime.Today.Month) : "") +
                        " WHERE (BH_Id = " + bh_id + ") AND (DPCode = '" + dt + "')"
                        );
                    if (result != null)
                    {
                        result.ShowError();
                        return "";
                    }

                    return GetDocNextNo(bh_id, docParam, setNextNo);
                }

                return newDocNo1;
            }
        } 
        #endregion
    }
}
