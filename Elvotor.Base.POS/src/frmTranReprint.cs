/*
 * Lists POS_PT transactions for the BH_Id passed to the constructor, filtered by a terminal code
 * and an AbbDate range, and reprints the checked ones on the POS printer. The constructor swaps in
 * runtime editors, seeds the tmcode and abbdate fields, attaches handlers and calls LoadTrans,
 * which queries and binds the grid from those two fields. Changing either toolbar editor refreshes
 * both fields and reloads. Pressing Enter in the bill box runs FindBillNo, which points the fields
 * at the found bill and reloads. Two grid shortcuts recompute stored totals and rewrite POS_PY
 * payment amounts.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Data;
using Elvotor.Base.Master;

namespace Elvotor.Base.POS
{
    /// <summary>
    /// frmTranReprint
    /// </summary>
    public partial class frmTranReprint : DevExpress.XtraEditors.XtraForm
    {
        #region Init
        /// <summary>
        /// GetAppearanceLanguage
        /// </summary>
        public void GetAppearanceLanguage()
        {
            // Runs from the Load handler, after InitializeComponent has set the designer captions,
            // so these calls replace them.
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeMenuBarCaption(this.barManager);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridControlTran);
        }
        #endregion
        #region Method
        /// <summary>
        /// BH_Id
        /// </summary>
        private int BH_Id { set; get; }
        /// <summary>
        /// Backing field read by LoadTrans. bei_EditValueChanged and FindBillNo write it directly.
        /// Only the TMCode setter also copies the value into bei_TMCode.
        /// </summary>
        private string tmcode;
        /// <summary>
        /// TMCode
        /// </summary>
        private string TMCode {
            get { return tmcode; }
            set { SetTMCode(value); }
        }
        /// <summary>
        /// Writes only when the code differs, so assigning the current code leaves the bar editor
        /// untouched.
        /// </summary>
        private void SetTMCode(string value)
        {
            if (value != tmcode)
            {
                tmcode = value;
                bei_TMCode.EditValue = value;
            }
        }

        /// <summary>
        /// Range applied to PT.AbbDate through SQL BETWEEN, so both StartDate and EndDate are
        /// included.
        /// </summary>
        private PxDate.DateRanges abbdate;
        private PxDate.DateRanges AbbDate
        {
            get { return this.abbdate; }
            set { SetAbbDate(value); }
        }   
        /// <summary>
        /// As with SetTMCode, the field and bei_AbbDate are updated only when value differs from
        /// the stored range.
        /// </summary>
        private void SetAbbDate(PxDate.DateRanges value)
        {
            if(value != this.abbdate)
            {
                this.abbdate = value;
                bei_AbbDate.EditValue = value;
            }
        }
        #endregion
        #region Init
        /// <summary>
        /// Replaced by a fresh table on every LoadTrans call rather than refilled.
        /// </summary>
        private DataTable dtPT = new DataTable();
        /// <summary>
        /// Check-mark selection over viewPT; bbi_Print_ItemClick reads the rows to reprint from it.
        /// </summary>
        private GridCheckMarksSelection selection;
        /// <summary>
        /// Transaction last loaded by one of the grid maintenance shortcuts.
        /// </summary>
        private PxBasePOS.BasePosTran tran;
        /// <summary>
        /// frmTranReprint
        /// </summary>
        /// <param name="bh_id">BH_Id</param>
        /// <param name="initTMCode">TMCode</param>
        public frmTranReprint(int bh_id,string initTMCode)
        {
            // Must come first, because the lines below replace editors and values that
            // InitializeComponent creates.
            InitializeComponent();

            this.BH_Id = bh_id;
            // Printer availability is read once here, so the Print button does not follow later
            // changes.
            bbi_Print.Enabled = PxBasePOS.Terminal.PosPrinterInstalled;

            // Lookup filled for this bh_id. FindBillNo later casts its DataSource to a DataTable
            // to validate terminal codes.
            bei_TMCode.Edit = PxBasePOS.GetRepositoryItemLookUpEdit_TMCode(bh_id);
            (bei_TMCode.Edit as RepositoryItemLookUpEdit).DropDownItemHeight = 30;

            Elvotor.Controls.RepositoryItemPxDateRangeEdit riPxDateRange = new Elvotor.Controls.RepositoryItemPxDateRangeEdit();
            riPxDateRange.ShowDeleteButton = false;
            bei_AbbDate.Edit = riPxDateRange;

            // Initial values are set before the EditValueChanged handlers are attached, so seeding
            // them does not trigger a reload.
            bei_TMCode.EditValue = initTMCode;
            bei_AbbDate.EditValue = new PxDate.DateRanges(PxBasePOS.CurrentSession.WorkDate, PxBasePOS.CurrentSession.WorkDate);
            // Throws if initTMCode is null, because ToString is called on the edit value.
            tmcode = bei_TMCode.EditValue.ToString();
            abbdate = bei_AbbDate.EditValue as PxDate.DateRanges;

            bei_TMCode.EditValueChanged += new EventHandler(bei_EditValueChanged);            
            bei_AbbDate.EditValueChanged += new EventHandler(bei_EditValueChanged);
            bei_BillNo.Edit.KeyDown += new KeyEventHandler(bei_BillNo_KeyDown);
            // The query runs here, and again in the Load handler after the captions are
            // translated.
            LoadTrans();

            selection = new GridCheckMarksSelection(viewPT);
            viewPT.OptionsSelection.MultiSelect = true;
            viewPT.RowStyle += new RowStyleEventHandler(gridViewTran_RowStyle);
            viewPT.KeyDown += new KeyEventHandler(gridViewTran_KeyDown);

            this.Load += new EventHandler(frmTranReprint_Load);
            this.Shown += new EventHandler(frmTranReprint_Shown);
        }

        /// <summary>
        /// Ctrl+Shift+T handles only the focused data row. Group and new-item rows are ignored.
        /// </summary>
        private void gridViewTran_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.T && e.Control && e.Shift)
            {
                int handle = viewPT.FocusedRowHandle;
                if (!viewPT.IsDataRow(handle)) return;

                string TMCode = PxConvert.ToString(viewPT.GetRowCellValue(handle, "TMCode"));
                string AbbNo = PxConvert.ToString(viewPT.GetRowCellValue(handle, "AbbNo"));
                DateTime AbbDate = PxConvert.ToDateTime(viewPT.GetRowCellValue(handle, "AbbDate"));

                // The transaction is rebuilt from the database and its totals recomputed. Item
                // rows are posted before the header row. The first post error is shown and the
                // shortcut stops.
                tran = PxBasePOS.BaseAbb.GetTran(this.BH_Id, TMCode, AbbNo, AbbDate);
                tran.UpdateTotal();
                PxErrorMsg err = PxBasePOS.Data.PostDataTable(tran.items.Table);
                if (err != null)
                {
                    err.ShowError();
                    return;
                }
                err = PxBasePOS.Data.PostDataRow(tran.Row);
                if (err != null)
                {
                    err.ShowError();
                    return;
                }

                string str;
                str = @"
                            EXEC sp_POS_BreakUpSetItems " + tran.BH_Id + @",'" + tran.TMCode.ToString() + @"', '" + tran.AbbNo.ToString() + @"'," + PxSQL.ToDate(tran.AbbDate);
                err = PxBasePOS.Db.ExecQuery(str);
                // When a bill has more than one POS_PY row, payments are not rewritten; only a
                // warning is shown.
                str = "SELECT * FROM POS_PY WHERE BH_Id = " + tran.BH_Id.ToString() + " AND TMCode = '" + tran.TMCode.ToString() + "' AND AbbNo  =  '" + tran.AbbNo.ToString() + "'" +
                       " AND AbbDate = " + PxSQL.ToDate(tran.AbbDate);
                DataTable dt = PxBasePOS.Data.GetDataTable(str);
                if (dt.Rows.Count > 1)
                    MessageBox.Show("บิลนี้มีรายการรับชำระมากกว่า 1 ประเภทการรับชำระ ต้องเข้าไปแก้ไขใน Database ด้วยตนเอง!!!!");
                else
                {
                    // Cash rows (PayType 'C') get Net plus RoundAmt with Cash_Tender zeroed, and
                    // 'D' rows get Net alone. Example: Net 99.75 and RoundAmt 0.25 give C = 100.00
                    // and D = 99.75. A NULL RoundAmt counts as 0.
                    str = @"
                                DECLARE @Net decimal(19,6)
                                DECLARE @RoundAmt decimal(19,6)
                                SELECT @Net = Net, @RoundAmt = ISNULL(RoundAmt,0) FROM POS_PT WHERE BH_Id = " + tran.BH_Id.ToString() + " AND TMCode = '" + tran.TMCode.ToString() + "' AND AbbNo  =  '" + tran.AbbNo.ToString() + "'" +
                               " AND AbbDate = " + PxSQL.ToDate(tran.AbbDate) + @"
                                UPDATE POS_PY SET PayAmount = @Net + @RoundAmt, Cash_Tender = 0 WHERE PayType = 'C' AND BH_Id = " + tran.BH_Id.ToString() + " AND TMCode = '" + tran.TMCode.ToString() + "' AND AbbNo  =  '" + tran.AbbNo.ToString() + "'" +
                               " AND AbbDate = " + PxSQL.ToDate(tran.AbbDate) + @"
                                UPDATE POS_PY SET PayAmount = @Net WHERE PayType = 'D' AND BH_Id = " + tran.BH_Id.ToString() + " AND TMCode = '" + tran.TMCode.ToString() + "' AND AbbNo  =  '" + tran.AbbNo.ToString() + "'" +
                               " AND AbbDate = " + PxSQL.ToDate(tran.AbbDate);
                    err = PxBasePOS.Db.ExecQuery(str);
                }

                // After the reload the same row handle is refocused. Rows are ordered by AbbNo, so
                // that position normally still holds the edited bill.
                LoadTrans();
                viewPT.FocusedRowHandle = handle;

                MessageBox.Show("Update Transaction Total is completed.");
                return;
            }

            // F7 works only when PxConfigDb.IsCustom_Dradato is set. It selects non-void sale
            // bills of this BH_Id whose POS_PI lines, grouped by bill and MP_Id, sum to a negative
            // Net.
            if (e.KeyCode == Keys.F7 && PxConfigDb.IsCustom_Dradato)
            {
                string str;

                str = @"
                   DECLARE @BH_Id int = " + this.BH_Id + @"

                   SELECT BH_ID,TMCODE,ABBNO,ABBDATE,MP_ID FROM POS_PI WHERE ABBSTATUS <> 'V' AND ABBTYPE = 'S'  AND BH_ID = @BH_Id GROUP BY BH_ID,TMCODE,ABBNO,ABBDATE,MP_ID HAVING SUM(NET) < 0 ";

                DataTable dt = PxBasePOS.Data.GetDataTable(str);
                foreach (DataRow row in dt.Rows)
                {
                    // For each group, lines with PX_Id = 4 are deleted before totals are
                    // recomputed.
                    str = "DELETE POS_PI WHERE " + 
                        "BH_Id = " + PxSQL.ToValues(row["BH_Id"]) +
                        " AND AbbNo  = " + PxSQL.ToValues(row["AbbNo"]) + " AND TMCode = " + PxSQL.ToValues(row["TMCode"]) + " AND AbbDate = " + PxSQL.ToValues(row["AbbDate"]) +
                        " AND MP_Id = " + PxSQL.ToValues(row["MP_Id"]) +
                        " AND PX_Id = 4 ";
                    PxBasePOS.Db.ExecQuery(str);

                    int BH_Id = PxConvert.ToInt32(row["BH_Id"]);
                    string TMCode = PxConvert.ToString(row["TMCode"]);
                    string AbbNo = PxConvert.ToString(row["AbbNo"]);
                    DateTime AbbDate = PxConvert.ToDateTime(row["AbbDate"]);

                    // this.BH_Id equals the row's BH_Id here, because the query filtered on
                    // @BH_Id.
                    tran = PxBasePOS.BaseAbb.GetTran(this.BH_Id, TMCode, AbbNo, AbbDate);
                    tran.UpdateTotal();
                    // Post errors are shown, but the loop continues and the payment update below
                    // still runs for that bill.
                    PxErrorMsg err = PxBasePOS.Data.PostDataTable(tran.items.Table);
                    if (err != null)
                    {
                        err.ShowError();
                    }
                    else
                    {
                        err = PxBasePOS.Data.PostDataRow(tran.Row);
                        if (err != null)
                        {
                            err.ShowError();
                        }
                    }
                    // Same payment rewrite as Ctrl+Shift+T, keyed by the selected row's values.
                    // The grid is not reloaded afterwards.
                    str = @"DECLARE @Net decimal(19,6)
                            DECLARE @RoundAmt decimal(19,6)
                            SELECT @Net = Net, @RoundAmt = ISNULL(RoundAmt,0) FROM POS_PT WHERE BH_Id = " + PxSQL.ToValues(row["BH_Id"]) +
                          " AND AbbNo  = " + PxSQL.ToValues(row["AbbNo"]) + " AND TMCode = " + PxSQL.ToValues(row["TMCode"]) + " AND AbbDate = " + PxSQL.ToValues(row["AbbDate"]) + @"
                            UPDATE POS_PY SET PayAmount = @Net + @RoundAmt, Cash_Tender = 0 WHERE PayType = 'C' AND BH_Id = " + PxSQL.ToValues(row["BH_Id"]) +
                          " AND AbbNo  = " + PxSQL.ToValues(row["AbbNo"]) + " AND TMCode = " + PxSQL.ToValues(row["TMCode"]) + " AND AbbDate = " + PxSQL.ToValues(row["AbbDate"]) + @"
                            UPDATE POS_PY SET PayAmount = @Net WHERE PayType = 'D' AND BH_Id = " + PxSQL.ToValues(row["BH_Id"]) +
                          " AND AbbNo  = " + PxSQL.ToValues(row["AbbNo"]) + " AND TMCode = " + PxSQL.ToValues(row["TMCode"]) + " AND AbbDate = " + PxSQL.ToValues(row["AbbDate"]);
                    PxBasePOS.Db.ExecQuery(str);
                }
                MessageBox.Show("OK");
            }
        }

        /// <summary>
        /// A voided row is greyed even when it is also a refund. Non-void refunds are drawn in
        /// firebrick, and all other rows keep the default colour.
        /// </summary>
        private void gridViewTran_RowStyle(object sender, RowStyleEventArgs e)
        {
            int g_rnh = e.RowHandle;
            PxBaseMas.POS_PT_AbbType abbType = (PxBaseMas.POS_PT_AbbType)PxConvert.ToChar(this.viewPT.GetRowCellValue(g_rnh, "AbbType"));
            PxBaseMas.POS_PT_AbbStatus abbStatus = (PxBaseMas.POS_PT_AbbStatus)PxConvert.ToChar(this.viewPT.GetRowCellValue(g_rnh, "AbbStatus"));
            if (PxBaseMas.POS_PT_AbbStatus.Void == abbStatus)
            {
                e.Appearance.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            }
            else if (PxBaseMas.POS_PT_AbbType.Refund == abbType)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            }
        }

        private void frmTranReprint_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            LoadTrans();
        }

        /// <summary>
        /// Focusing the view lets the keyboard shortcuts work at once. Wrapping the width change in
        /// BeginUpdate and EndUpdate makes the bar lay out once, and the date editor ends at 230
        /// instead of the designer's 250.
        /// </summary>
        private void frmTranReprint_Shown(object sender, EventArgs e)
        {
            this.gridControlTran.Focus();
            this.viewPT.Focus();

            this.barManager.BeginUpdate();
            this.bei_AbbDate.Width = 230;
            this.barManager.EndUpdate();
        }

        private void LoadTrans()
        {
            // Skips the reload while PxState.InUpdate reports this form as updating.
            if (PxState.InUpdate(this)) return;

            PxWaitForm Wait = new PxWaitForm();
            string prefix = PxResource.Prefix;
            // Filters on BH_Id, the current tmcode and the inclusive abbdate range, so the fields
            // must be set before this call.
            string where = "(PT.BH_Id = " + this.BH_Id + ") AND (PT.TMCode = '" + this.TMCode + "') AND (PT.AbbDate BETWEEN " + PxSQL.ToDate(this.AbbDate.StartDate) + " AND " + PxSQL.ToDate(this.AbbDate.EndDate) + ")";
            // The staff and customer name columns are chosen by PxResource.Prefix, placed in front
            // of FullName. The left joins keep bills that have no staff or customer row.
            string sqlString = @" SELECT  PT.BH_Id, PT.TMCode, PT.AbbNo, PT.AbbDate, PT.TimeStamp, PT.MB_CardNo, 

                                    PT.Qty, 
                                    PT.Summary,
                                    PT.ItemDiscount,
                                    PT.Subtotal,
                                    PT.Subtotal_Norm,
                                    PT.DiscountStr,
                                    PT.DiscountAmt,
                                    PT.Total,
                                    PT.VatAmt,
                                    PT.Net,
                                    PT.ChargeRate,
                                    PT.ChargeAmt,
                                    PT.Net+PT.ChargeAmt NetNCharge,
                                    
                                    PT.IV_DocNo, PT.CN_DocNo,
                                    PT.AbbType, PT.AbbStatus, PT.Remark,          
                                    CT." + prefix + @"FullName CTName, 
                                    ST." + prefix + @"FullName STName 

                            FROM    POS_PT PT LEFT OUTER JOIN MAS_ST ST ON ST.Id = PT.ST_Id
                                              LEFT OUTER JOIN MAS_CT CT ON CT.Id = PT.CT_Id
                            WHERE   " + where + @"   
                            ORDER   BY PT.AbbNo ";
            dtPT = PxBasePOS.Data.GetDataTable(sqlString);
            // Computed column that concatenates TMCode and AbbNo. For example, "001" and "000123"
            // give "001000123", the value FindBillNo searches for.
            dtPT.Columns.Add("BillNo", typeof(System.String), "TMCode+AbbNo");
            gridControlTran.DataSource = dtPT;
            viewPT.RefreshData();
            // Closes the wait form shown while the query runs.
            Wait.Close();
        }

        /// <summary>
        /// Handles both toolbar editors, so both fields are refreshed whichever one changed. The
        /// dates come from the repository item's StartDate and EndDate.
        /// </summary>
        private void bei_EditValueChanged(object sender, EventArgs e)
        {
            this.tmcode = PxConvert.ToString(this.bei_TMCode.EditValue);
            Elvotor.Controls.RepositoryItemPxDateRangeEdit riPxDateRange = this.bei_AbbDate.Edit as Elvotor.Controls.RepositoryItemPxDateRangeEdit;
            this.abbdate = new PxDate.DateRanges(riPxDateRange.StartDate, riPxDateRange.EndDate);
            LoadTrans();
        }

        /// <summary>
        /// The editor is closed first so the typed text is committed to bei_BillNo.EditValue before
        /// FindBillNo reads it.
        /// </summary>
        private void bei_BillNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && barManager.ActiveEditItemLink !=null)
            {
                barManager.ActiveEditItemLink.CloseEditor();
                FindBillNo();
            }
        }

        /// <summary>
        /// Empty input does nothing, and non-numeric input is cleared and the editor reopened. Up
        /// to six digits are padded and prefixed with the current TMCode, so "123" under "001"
        /// becomes "001000123". Seven or eight digits, or more than nine, are rejected.
        /// </summary>
        private void FindBillNo()
        {
            string billNo = PxConvert.ToString(this.bei_BillNo.EditValue).Trim();
            if (billNo == string.Empty) return;

            if (!PxValidation.IsNumber(billNo))
            {
                bei_BillNo.EditValue = string.Empty;
                ((BarEditItemLink)bei_BillNo.Links[0]).ShowEditor();
                return;
            }
            if (billNo.Length <= 6)
                billNo = TMCode + billNo.PadLeft(6, '0');
            else if (billNo.Length != 9)
            {
                MessageBox.Show("Receipt no: " + billNo + " is invalid!");
                bei_BillNo.EditValue = string.Empty;
                ((BarEditItemLink)bei_BillNo.Links[0]).ShowEditor();
                return;
            }
            // Splits the number as a three-character terminal code followed by a six-digit AbbNo.
            string posid = billNo.Substring(0, 3);
            string abbno = billNo.Substring(3, 6);
            DataTable dttmCode = ((bei_TMCode.Edit as RepositoryItemLookUpEdit).DataSource) as DataTable;
            // The terminal code must appear in the lookup table loaded for this BH_Id.
            DataRow[] rows = dttmCode.Select("TMCode = " + PxSQL.ToVarchar(posid));
            if (rows.Length == 0)
            {
                MessageBox.Show("Receipt no: " + billNo + " is invalid!");
                ((BarEditItemLink)bei_BillNo.Links[0]).ShowEditor();
                return;
            }
            // The newest AbbDate comes first and only the first row is read. A bill number used on
            // several dates therefore opens on the latest one.
            string where = "(PT.BH_Id = " + this.BH_Id + ") AND (PT.TMCode = '" + posid + "') AND (PT.AbbNo = " + PxSQL.ToVarchar(abbno) + ")";
            string sqlString = @" SELECT  PT.BH_Id, PT.TMCode, PT.AbbNo, PT.AbbDate 
                            FROM    POS_PT PT 
                            WHERE   " + where + @"   
                            ORDER   BY PT.AbbDate DESC ";

            System.Data.SqlClient.SqlDataReader dr = PxBasePOS.Db.GetSqlDataReader(sqlString);
            if (dr.HasRows)
            {
                dr.Read();
                // The fields are set directly, so the toolbar editors keep their shown values and
                // no EditValueChanged reload is raised. LoadTrans is called explicitly below.
                this.abbdate = new PxDate.DateRanges(PxConvert.ToDateTime(dr["AbbDate"]), PxConvert.ToDateTime(dr["AbbDate"]));
                this.tmcode = PxConvert.ToString(dr["TMCode"]);
                dr.Close();
            }
            else
            {
                dr.Close();
                MessageBox.Show("Receipt no: " + billNo + " is not found!");
                ((BarEditItemLink)bei_BillNo.Links[0]).ShowEditor();
                return;
            }
            // The editor shows the normalized nine-character number.
            bei_BillNo.EditValue = posid + abbno;
            LoadTrans();
            // Searches the BillNo column from row 0. The bill is focused only when it is found.
            int handle = this.viewPT.LocateByValue(0, this.viewPT.Columns["BillNo"], posid+abbno);
            if (this.viewPT.IsDataRow(handle))
                this.viewPT.FocusedRowHandle = handle;
        }

        private void sbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Nothing is printed when no row is checked.
        /// </summary>
        private void bbi_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = 0; i < selection.SelectedCount; i++)
            {
                DataRow rowh = (selection.GetSelectedRow(i) as DataRowView).Row;
                int BH_Id = PxConvert.ToInt32(rowh["BH_Id"]);
                string TMCode = PxConvert.ToString(rowh["TMCode"]);
                string AbbNo = PxConvert.ToString(rowh["AbbNo"]);
                DateTime AbbDate = PxConvert.ToDateTime(rowh["AbbDate"]);
                // Each checked row is reloaded by its own key before it is reprinted, so the
                // ticket reflects the stored data rather than the grid cells.
                PxBasePOS.BasePosTran Tran = PxBasePOS.BaseAbb.GetTran(BH_Id, TMCode, AbbNo, AbbDate);
                PxBasePOS.Terminal.Ticket.RePrint(Tran);
            }
        }
        #endregion
    }
}
