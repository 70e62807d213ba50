/*
 * Keeps one point-of-sale transaction header for a terminal in a DataRow and runs its life cycle:
 * opening a sale or refund, holding it to the database, recalling a held one, and voiding it. The
 * constructor loads empty schemas for the header, payment and promotion tables. newtran and
 * RecallTran set drPT, the current header row that most properties read and write, and raise
 * TranOpened; HoldTran and CancelTran empty the header table and raise TranClosed. Receipt numbers
 * come from the terminal's DocNextNo counter in POS_TM, which is read and advanced with SQL text
 * built through SqlText. Static helpers build the image combo items that show transaction status
 * and type in grids.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections.Generic;

using Elvotor.Base.Master;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.Data;
using Elvotor.App.Branch.Setting;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Elvotor.Base.POS
{
    public partial class PxBasePOS
    {
        public partial class BasePosTran
        {
            /// <summary>
            /// Each event uses custom accessors over a private delegate field, so the On* methods
            /// below can invoke that field directly.
            /// </summary>
            public event TranEventHandler TranOpened
            {
                add { tranOpenedHandler += value; }
                remove { tranOpenedHandler -= value; }
            }

            public event TranEventHandler TranClosed
            {
                add { tranClosedHandler += value; }
                remove { tranClosedHandler -= value; }
            }

            public event TranEventHandler TranPost
            {
                add { tranPostHandler += value; }
                remove { tranPostHandler -= value; }
            }

            public event TranEventHandler TranAfterPost
            {
                add { tranAfterPostHandler += value; }
                remove { tranAfterPostHandler -= value; }
            }

            public event TranUpdateTotalEventHandler TranUpdateTotal
            {
                add { tranUpdateTotalHandler += value; }
                remove { tranUpdateTotalHandler -= value; }
            }

            /// <summary>
            /// These four invoke their handler field with no null check, so each needs at least one
            /// subscriber before it is raised. OnTranUpdateTotal is the only one that allows no
            /// subscriber.
            /// </summary>
            protected virtual void OnTranOpened(TranEventArgs e) { tranOpenedHandler(this, e); }
            protected virtual void OnTranClosed(TranEventArgs e) { tranClosedHandler(this, e); }
            protected virtual void OnTranPost(TranEventArgs e) { tranPostHandler(this, e); }
            protected virtual void OnTranAfterPost(TranEventArgs e) { tranAfterPostHandler(this, e); }
            protected virtual void OnTranUpdateTotal(TranUpdateTotalEventArgs e)
            {
                if (tranUpdateTotalHandler != null)
                {
                    tranUpdateTotalHandler(this, e);
                }
            }

            /// <summary>
            /// Builds an editor that shows AbbStatus codes with the shared 16-pixel icons. When
            /// showDescription is false the glyph is centred, for an icon-only column. Assign
            /// copies the items built by the companion method below.
            /// </summary>
            public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_AbbStatus(bool showDescription)
            {
                ImageCollection imageCollection = collection.ImageCollection16;

                RepositoryItemImageComboBox _repItem = new RepositoryItemImageComboBox();
                _repItem.SmallImages = imageCollection;
                if (!showDescription)
                {
                    _repItem.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                _repItem.Items.Assign(GetImageComboBoxItemCollection_AbbStatus());

                return _repItem;
            }

            /// <summary>
            /// The item values are the enum members cast to int, so a bound column must hold those
            /// integer codes. Normal gets no ImageIndex and shows no icon; Hold and Void find their
            /// icons by key in the image collection.
            /// </summary>
            public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_AbbStatus()
            {
                ImageCollection imageCollection = collection.ImageCollection16;

                ImageComboBoxItem Item1 = new ImageComboBoxItem();
                ImageComboBoxItem Item2 = new ImageComboBoxItem();
                ImageComboBoxItem Item3 = new ImageComboBoxItem();

                Item1.Value = (int)PxBaseMas.POS_PT_AbbStatus.Normal;
                Item1.Description = PxResource.GetStringControls("Normal");

                Item2.Value = (int)PxBaseMas.POS_PT_AbbStatus.Hold;
                Item2.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["TranHold"]);
                Item2.Description = PxResource.GetStringControls("TranHold");

                Item3.Value = (int)PxBaseMas.POS_PT_AbbStatus.Void;
                Item3.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Voided"]);
                Item3.Description = PxResource.GetStringControls("Voided");

                // The repository item only serves as a container for the items; the caller takes
                // its Items collection and copies it.
                RepositoryItemImageComboBox _repItem = new RepositoryItemImageComboBox();
                _repItem.Items.AddRange(new ImageComboBoxItem[] { Item1, Item2, Item3 });

                return _repItem.Items;
            }

            /// <summary>
            /// Same pattern as the status editor, but for AbbType: Sale shows no icon, and Refund
            /// shows the "Refund" icon.
            /// </summary>
            public static RepositoryItemImageComboBox GetRepositoryItemImageComboBox_AbbType(bool showDescription)
            {
                ImageCollection imageCollection = collection.ImageCollection16;

                RepositoryItemImageComboBox _repItem = new RepositoryItemImageComboBox();
                _repItem.SmallImages = imageCollection;
                if (!showDescription)
                {
                    _repItem.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                _repItem.Items.Assign(GetImageComboBoxItemCollection_AbbType());

                return _repItem;
            }

            public static ImageComboBoxItemCollection GetImageComboBoxItemCollection_AbbType()
            {
                ImageCollection imageCollection = collection.ImageCollection16;

                ImageComboBoxItem Item1 = new ImageComboBoxItem();
                ImageComboBoxItem Item2 = new ImageComboBoxItem();

                Item1.Value = (int)PxBaseMas.POS_PT_AbbType.Sale;
                Item1.Description = PxResource.GetStringControls("Sale");

                Item2.Value = (int)PxBaseMas.POS_PT_AbbType.Refund;
                Item2.ImageIndex = imageCollection.Images.IndexOf(imageCollection.Images["Refund"]);
                Item2.Description = PxResource.GetStringControls("Refund");

                RepositoryItemImageComboBox _repItem = new RepositoryItemImageComboBox();
                _repItem.Items.AddRange(new ImageComboBoxItem[] { Item1, Item2 });

                return _repItem.Items;
            }

            public bool Opened { get { return opened; } }
            public int BH_Id { get { return bh_id; } set { this.bh_id = value; } }
            public string TMCode { get { return tmcode; } }

            public DateTime AbbDate { get { return Convert.ToDateTime(drPT["AbbDate"]); } set { drPT["AbbDate"] = value; } }
            public string AbbNo { get { return drPT["AbbNo"].ToString(); } set { drPT["AbbNo"] = value; } }
            /// <summary>
            /// Returns Sale when the table has no rows or no current row exists, so this can be
            /// read before any transaction is opened. The other drPT-backed properties need a
            /// current row.
            /// </summary>
            public PxBaseMas.POS_PT_AbbType AbbType { get { return (dtPT.Rows.Count == 0 || drPT == null) ? PxBaseMas.POS_PT_AbbType.Sale : (PxBaseMas.POS_PT_AbbType)PxConvert.ToChar(drPT["AbbType"]); } set { drPT["AbbType"] = (char)value; } }
            public PxBaseMas.POS_PT_AbbStatus AbbStatus { get { return (PxBaseMas.POS_PT_AbbStatus)PxConvert.ToChar(drPT["AbbStatus"]); } set { drPT["AbbStatus"] = (char)value; } }
            public DateTime TimeStamp { get { return Convert.ToDateTime(drPT["TimeStamp"]); } set { drPT["TimeStamp"] = value; } }
            public string RefNo { get { return drPT["RefNo"].ToString(); } set { drPT["RefNo"] = value; } }
            public string PassportNo { get { return drPT["PassportNo"].ToString(); } set { drPT["PassportNo"] = value; } }
            public string Remark { get { return drPT["Remark"].ToString(); } set { drPT["Remark"] = value; } }
            public int CashierId { get { return cashierId; } }
            public int ST_Id { get { return PxConvert.ToInt32(drPT["ST_Id"]); } }
            public object CT_Id { get { return drPT["CT_Id"]; } }
            public object MB_CD_Id { get { return drPT["MB_CD_Id"]; } }
            /// <summary>
            /// A transaction counts as a member sale only when MB_CD_Id holds a value. ClearCT
            /// resets it to DBNull.
            /// </summary>
            public bool IsMember { get { return MB_CD_Id != DBNull.Value; } }
            public int PriceNo { get; set; }
            public decimal CashReceive { get; set; }

            public decimal CashTender { get; set; }
            /// <summary>
            /// A refund opened through the refund overload of NewTran stores its reference here, so
            /// this is true for those rows.
            /// </summary>
            public bool IsRefundRefInvNo { get { return drPT["CN_IV_DocNo"] != DBNull.Value; } }

            /// <summary>
            /// Formats Net with grouping and two decimals, for example 1234.5 gives "1,234.50". It
            /// returns "0.00" while no transaction is open.
            /// </summary>
            public string GetDisplayNetValue()
            {
                if (opened)
                {
                    return string.Format("{0:#,##0.00}", PxConvert.ToDecimal(drPT["Net"]));
                }
                return "0.00";
            }

            /// <summary>
            /// Shows up to four decimals with no trailing zeros, so 2.5 gives "2.5" and 3 gives
            /// "3". It is empty while no transaction is open.
            /// </summary>
            public string GetDisplayQtyValue()
            {
                if (opened)
                {
                    return string.Format("{0:#,##0.####}", PxConvert.ToDecimal(drPT["Qty"]));
                }
                return "";
            }

            /// <summary>
            /// Both labels are optional; a null label is skipped.
            /// </summary>
            public void UpdateDisplayValue()
            {
                if (lc_DisplayNetValue != null)
                {
                    lc_DisplayNetValue.Text = GetDisplayNetValue();
                }
                if (lc_DisplayQtyValue != null)
                {
                    lc_DisplayQtyValue.Text = GetDisplayQtyValue();
                }
            }

            public DataTable Table { get { return dtPT; } set { dtPT = value; } }
            public DataRow Row { get { return drPT; } set { drPT = value; } }
            public DataTable TablePayment { get { return dtPY; } set { dtPY = value; } }
            public DataTable TablePromotion { get { return dtPR; } set { dtPR = value; } }

            /// <summary>
            /// Initialize runs last because it needs data to be assigned first.
            /// </summary>
            public BasePosTran(PxData data, int bh_id, string tmcode, DateTime workdate, int cashierId)
            {
                this.data = data;
                this.db = data.Db;
                this.bh_id = bh_id;
                this.tmcode = tmcode;
                this.workdate = workdate;
                this.cashierId = cashierId;

                this.Initialize();
            }

            private void Initialize()
            {
                // TOP 0 returns no rows, so these calls load only the column schema into empty
                // tables that later rows are added to. The header uses the instance's data object,
                // while payments and promotions use the static PxBasePOS.Data.
                this.dtPT = data.GetDataTable("SELECT TOP 0 * FROM POS_PT", "POS_PT");
                this.SetColumnDefaultValue();

                this.dtPY = PxBasePOS.Data.GetDataTable("SELECT TOP 0 *, LU.TFullName CardTypeName FROM POS_PY PY LEFT OUTER JOIN MAS_LU LU ON LU.Id = PY.CreditCard_CR_Id ", "POS_PY");
                this.dtPY.Columns["PayAmount"].DefaultValue = 0;

                // PayImage exists only in memory and is not a POS_PY column.
                this.dtPY.Columns.Add("PayImage", typeof(byte[]));

                // The inner join with PX_PROMO adds the promotion name, and DText is an empty text
                // column up to 10 characters for display.
                this.dtPR = PxBasePOS.Data.GetDataTable("SELECT TOP 0 PR.*,D.PXName,CAST('' AS VARCHAR(10)) DText FROM POS_PR PR, PX_PROMO D WHERE PR.PX_Id = D.Id", "POS_PR");
            }

            /// <summary>
            /// The zero defaults mean a new header row starts with numeric totals rather than
            /// DBNull.
            /// </summary>
            private void SetColumnDefaultValue()
            {
                this.dtPT.Columns["Qty"].DefaultValue = 0;
                this.dtPT.Columns["QtySale"].DefaultValue = 0;
                this.dtPT.Columns["Summary"].DefaultValue = 0;
                this.dtPT.Columns["ItemDiscount"].DefaultValue = 0;
                this.dtPT.Columns["Subtotal"].DefaultValue = 0;
                this.dtPT.Columns["Subtotal_Norm"].DefaultValue = 0;
                this.dtPT.Columns["DiscountAmt"].DefaultValue = 0;
                this.dtPT.Columns["DiscountAmt_Vat"].DefaultValue = 0;
                this.dtPT.Columns["Total"].DefaultValue = 0;
                this.dtPT.Columns["Total_Vat"].DefaultValue = 0;
                this.dtPT.Columns["VatAmt"].DefaultValue = 0;
                this.dtPT.Columns["RoundAmt"].DefaultValue = 0;
                this.dtPT.Columns["Net"].DefaultValue = 0;
                this.dtPT.Columns["ChargeRate"].DefaultValue = 0;
                this.dtPT.Columns["ChargeAmt"].DefaultValue = 0;

                // NetNCharge is an expression column that recomputes itself. For example, Net 100
                // and ChargeAmt 5 give 105.
                this.dtPT.Columns.Add("NetNCharge", typeof(decimal), "Net+ChargeAmt");
            }

            /// <summary>
            /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example,
            /// O'Neil becomes O''Neil. A null value stays null.
            /// </summary>
            private static string SqlText(string value)
            {
                return value == null ? null : value.Replace("'", "''");
            }

            /// <summary>
            /// Reads the terminal's DocNextNo and left-pads it to six digits, so "42" gives
            /// "000042". It returns null when no POS_TM row matches. With validation on, it then
            /// checks whether POS_PT already holds that number for the current year.
            /// </summary>
            public string GetDocNextNo(bool withValidateAbbNo)
            {
                string ret = null;
                string sql = "SELECT * FROM POS_TM WHERE BH_Id = " + this.bh_id + " AND TMCode = '" + SqlText(this.tmcode) + "'";

                SqlDataReader rdr = db.GetSqlDataReader(sql);
                if (rdr.HasRows)
                {
                    rdr.Read();

                    ret = rdr["DocNextNo"].ToString().ToString().PadLeft(6, '0');
                }
                rdr.Close();

                if (withValidateAbbNo)
                {
                    // The duplicate check uses the session work date's year, as newtran stores it.
                    int abbYear = PxBasePOS.CurrentSession.WorkDate.Year;

                    sql = "SELECT AbbNo FROM POS_PT WHERE BH_Id = " + this.bh_id + " AND TMCode = '" + SqlText(this.tmcode) + "' AND AbbNo = '" + SqlText(ret) + "' AND AbbYear = " + abbYear;
                    rdr = db.GetSqlDataReader(sql);
                    bool hasRows = rdr.HasRows;
                    if (hasRows)
                    {
                        rdr.Read();

                        ret = rdr["AbbNo"].ToString();
                    }
                    rdr.Close();

                    // On a clash, it moves to the highest AbbNo of that year plus one and stores
                    // that number back in POS_TM. For example, if "000042" exists and the maximum
                    // is "000057", it returns "000058" and DocNextNo becomes "000058".
                    if (hasRows)
                    {
                        sql = "SELECT MAX(AbbNo) Last_AbbNo FROM POS_PT WHERE BH_Id = " + this.bh_id + " AND TMCode = '" + SqlText(this.tmcode) + "' AND AbbYear = " + abbYear;
                        rdr = db.GetSqlDataReader(sql);
                        rdr.Read();

                        ret = rdr["Last_AbbNo"].ToString();
                        rdr.Close();

                        // The counter wraps after six digits: "999999" is followed by "000001".
                        if (ret == "999999")
                        {
                            ret = "000001";
                        }
                        else
                        {
                            int iRet = PxConvert.ToInt32(ret) + 1;
                            ret = iRet.ToString().PadLeft(6, '0');
                        }

                        sql = "UPDATE POS_TM SET DocNextNo = '" + SqlText(ret) + "' WHERE BH_Id = " + this.bh_id + " AND TMCode = '" + SqlText(this.tmcode) + "'";
                        PxErrorMsg errmsg = db.ExecQuery(sql);
                        if (errmsg != null)
                        {
                            errmsg.ShowError();
                        }
                    }
                }

                // When no clash is found, the counter in POS_TM is not changed here; SetDocNextNo
                // is the method that advances it.
                return ret;
            }

            /// <summary>
            /// Advances the stored counter by one without a duplicate check. For example, "000123"
            /// becomes "000124" and "999999" wraps to "000001".
            /// </summary>
            public void SetDocNextNo()
            {
                string docNo = GetDocNextNo(false);

                if (docNo == "999999")
                {
                    docNo = "000001";
                }
                else
                {
                    int iRet = PxConvert.ToInt32(docNo) + 1;
                    docNo = iRet.ToString().PadLeft(6, '0');
                }

                string sql = "UPDATE POS_TM SET DocNextNo = '" + SqlText(docNo) + "' WHERE (BH_Id = " + this.bh_id + ") AND (TMCode = '" + SqlText(this.tmcode) + "')";
                PxErrorMsg errmsg = db.ExecQuery(sql);
                if (errmsg != null)
                {
                    errmsg.ShowError();
                }
            }

            /// <summary>
            /// Creates and adds the header row for a new transaction. The receipt number comes from
            /// GetDocNextNo(true), the dates and year come from workdate, and the shift, cashier
            /// and salesperson come from the current session. Price level and tendered cash reset
            /// to the branch default and zero.
            /// </summary>
            private void newtran(PxBaseMas.POS_PT_AbbType abbType)
            {
                drPT = this.dtPT.NewRow();
                drPT["BH_Id"] = this.bh_id;
                drPT["TMCode"] = this.TMCode;
                drPT["AbbNo"] = this.GetDocNextNo(true);
                drPT["AbbDate"] = workdate;
                drPT["AbbType"] = (char)abbType;
                drPT["AbbStatus"] = (char)PxBaseMas.POS_PT_AbbStatus.Normal;
                drPT["AbbYear"] = workdate.Year;
                drPT["TimeStamp"] = DateTime.Now;
                drPT["ShiftNo"] = PxBasePOS.CurrentSession.ShiftNo;
                drPT["CashierId"] = PxBasePOS.CurrentSession.CashierId;
                drPT["ST_Id"] = PxBasePOS.CurrentSession.ST_Id;

                drPT["VatType"] = Elvotor.Data.PxConfigPolicy.VatType;
                drPT["VatRate"] = Elvotor.Data.PxConfigPolicy.VatRate;

                // The refund reference fields are read from instance fields, so the refund
                // overload of NewTran must set them before calling this. They are only used for
                // refunds.
                if (abbType == PxBaseMas.POS_PT_AbbType.Refund)
                {
                    drPT["CN_IV_DocNo"] = refundRefTMCode + refundRefAbbNo;
                    drPT["CN_IV_RmValue"] = refundRefAbbRmValue;
                }

                this.dtPT.Rows.Add(drPT);

                this.CashTender = 0;
                this.PriceNo = PxBaseMas.Company.Branch.PriceNo;

                // opened is set before TranOpened is raised, so handlers and the display labels
                // see an open transaction.
                opened = true;
                OnTranOpened(new TranEventArgs());
                this.UpdateDisplayValue();

                // The Printable control is hidden while a transaction is open; CancelTran sets it
                // visible again based on the installed printer.
                PxBasePOS.Printable.Visible = false;
            }

            public void NewTran()
            {
                this.newtran(PxBaseMas.POS_PT_AbbType.Sale);
                Terminal.Ticket.PrintSaleHeader(this);
            }

            public void NewTran(string stamp)
            {
                this.newtran(PxBaseMas.POS_PT_AbbType.Sale);
                Terminal.Ticket.PrintSaleHeader(this, stamp);
            }

            /// <summary>
            /// The referenced receipt is stored as TMCode followed by AbbNo in CN_IV_DocNo, which
            /// makes IsRefundRefInvNo true.
            /// </summary>
            public void NewTran(string refundRefTMCode, string refundRefAbbNo, decimal refundRefAbbRmValue)
            {
                this.refundRefTMCode = refundRefTMCode;
                this.refundRefAbbNo = refundRefAbbNo;
                this.refundRefAbbRmValue = refundRefAbbRmValue;
                this.newtran(PxBaseMas.POS_PT_AbbType.Refund);
                Terminal.Ticket.PrintSaleHeader(this);
            }

            /// <summary>
            /// Marks the row Hold before PostTran so the saved record carries that status. If
            /// PostTran returns false, nothing else happens: the row keeps Hold and the transaction
            /// stays open.
            /// </summary>
            public void HoldTran()
            {
                drPT["AbbStatus"] = (char)PxBaseMas.POS_PT_AbbStatus.Hold;

                if (this.PostTran())
                {
                    if (!Config.PrintingOnEndTran)
                    {
                        Terminal.Ticket.PrintItem(this.items, true);
                    }
                    if (Terminal.PosPrinter != null)
                    {
                        // Totals are refreshed before Net is printed.
                        this.UpdateTotal();

                        string dec = "#,##0.00";
                        decimal d = PxConvert.ToDecimal(drPT["Net"]);

                        string sTotal = "Total  " + PxConvert.ToDecimal(drPT["Net"]).ToString(dec);
                        string sSalesRef = Terminal.PosPrinter.MakePrintString("", sTotal);

                        Terminal.PosPrinter.Print(sTotal, sSalesRef, "\x1B|bC\x1B|2C\x1B|rA\n", "\x1B|N\n");

                        string s = Terminal.PosPrinter.MakePrintString(PxResource.GetStringControls("TranHold"), TMCode + AbbNo);
                        string s2 = Terminal.PosPrinter.MakePrintString("Sale:" + PxBasePOS.CurrentSession.STCode, TimeStamp.ToString("dd/MM/yyyy    hh:mm:ss"));

                        Terminal.Ticket.PrintFooter(true, new string[] { s, s2 }, true, PxBaseDevice.PrintAlignment.Center, true);
                    }

                    // The log call runs before the header rows are cleared, because it reads its
                    // values from drPT through the properties.
                    PxBasePOS.UpdateLog(BH_Id, TMCode, AbbNo, AbbDate, PxBasePOS.LogActions.Hold, ST_Id);

                    this.items.ClearItems();
                    this.dtPT.Rows.Clear();
                    opened = false;

                    OnTranClosed(new TranEventArgs());
                    this.UpdateDisplayValue();
                }
            }

            /// <summary>
            /// Loads a stored header by terminal, receipt number and date; at least one row must
            /// match, or Rows[0] throws. The branch comes from the current session, not from BH_Id.
            /// </summary>
            public void RecallTran(string abbno, DateTime abbdate)
            {
                string where = "(BH_Id = " + PxBasePOS.CurrentSession.BH_Id + ") AND (TMCode = '" + SqlText(this.TMCode) + "') "
                    + "AND (AbbNo = '" + SqlText(abbno) + "') AND (AbbDate = " + PxSQL.ToDate(abbdate) + ") ";

                DataTable dt = data.GetDataTable("SELECT * FROM POS_PT WHERE " + where, "POS_PT");

                drPT = this.dtPT.NewRow();
                data.CopyRowData(drPT, dt.Rows[0]);
                this.dtPT.Rows.Add(drPT);
                // AcceptChanges followed by SetModified leaves the row in the Modified state
                // rather than Added, so posting it updates the existing record, now set back to
                // Normal.
                drPT.AcceptChanges();
                drPT.SetModified();
                drPT["AbbStatus"] = (char)PxBaseMas.POS_PT_AbbStatus.Normal;
                data.PostDataRow(drPT);

                this.items.LoadItems();
                Terminal.Ticket.PrintSaleHeader(this);
                if (!Config.PrintingOnEndTran)
                {
                    // Every item except the last is printed again. The last one is not printed;
                    // its ItemNo becomes LastSellingItemNo.
                    foreach (DataRow row in this.items.Table.Rows)
                    {
                        if (this.items.Table.Rows.IndexOf(row) < this.items.Table.Rows.Count - 1)
                        {
                            Terminal.Ticket.PrintItem(row);
                        }
                        else
                        {
                            this.items.LastSellingItemNo = PxConvert.ToInt32(row["ItemNo"]);
                        }
                    }
                }

                this.CashTender = 0;
                this.PriceNo = PxBaseMas.Company.Branch.PriceNo;

                // The price level starts at the branch default and changes only when the linked
                // customer exists and has a non-zero PriceNo.
                if (drPT["CT_Id"] != DBNull.Value)
                {
                    DataRow dr = PxBaseMas.Customer.GetDataRow(PxConvert.ToInt32(drPT["CT_Id"]));

                    if (dr != null && PxConvert.ToInt32(dr["PriceNo"]) != 0)
                    {
                        this.PriceNo = PxConvert.ToInt32(dr["PriceNo"]);
                    }
                }

                PxBasePOS.UpdateLog(BH_Id, TMCode, AbbNo, AbbDate, PxBasePOS.LogActions.Recall, ST_Id);

                opened = true;
                OnTranOpened(new TranEventArgs());
                this.UpdateDisplayValue();
            }

            /// <summary>
            /// Marks the stored header Void only when one exists under this receipt number and
            /// date, for example a held transaction that was recalled. A transaction that was never
            /// saved is printed as cancelled and cleared without a database write.
            /// </summary>
            public void CancelTran()
            {
                string where = "(BH_Id = " + this.BH_Id + ") AND (TMCode = '" + SqlText(this.TMCode) + "') "
                    + "AND (AbbNo = '" + SqlText(AbbNo) + "') AND (AbbDate = " + PxSQL.ToDate(AbbDate) + ") ";
                DataTable dt = data.GetDataTable("SELECT * FROM POS_PT WHERE " + where, "POS_PT");
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    dr["AbbStatus"] = (char)PxBaseMas.POS_PT_AbbStatus.Void;
                    PxBasePOS.Data.PostDataRow(dr);
                }
                if (!Config.PrintingOnEndTran)
                {
                    Terminal.Ticket.PrintItem(this.items, true);
                }
                Terminal.Ticket.PrintCancelTran(this);

                this.items.ClearItems();
                this.dtPT.Rows.Clear();
                opened = false;

                OnTranClosed(new TranEventArgs());
                this.UpdateDisplayValue();

                // The Printable control becomes visible again only when a POS printer is
                // installed.
                PxBasePOS.Printable.Visible = Terminal.PosPrinterInstalled;
            }

            public void SetST(int st_id)
            {
                drPT["ST_Id"] = st_id;
            }

            /// <summary>
            /// Resets every customer and member field on the current row, so IsMember becomes false
            /// and CT_Id becomes DBNull.
            /// </summary>
            private void ClearCT()
            {
                drPT["CT_Id"] = DBNull.Value;
                drPT["CT_Company"] = DBNull.Value;
                drPT["CT_TaxId"] = DBNull.Value;
                drPT["CT_BranchNo"] = DBNull.Value;
                drPT["CT_Addr_Row1"] = DBNull.Value;
                drPT["CT_Addr_Row2"] = DBNull.Value;
                drPT["CT_Addr_Province"] = DBNull.Value;
                drPT["CT_Addr_ZipCode"] = DBNull.Value;
                drPT["MB_CD_Id"] = DBNull.Value;
                drPT["MB_CardNo"] = DBNull.Value;
                drPT["CTStatus"] = DBNull.Value;
            }
        }
    }
}
