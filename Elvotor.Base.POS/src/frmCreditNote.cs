/*
 * Lists sales bills from POS_PT for one branch, turns a chosen bill into a credit note by stamping
 * it with a new credit-note number, and lists the bills already stamped. Four constructors pick
 * the mode: a date-filtered list, a single bill converted at once, the stamped list only, or a
 * branch picker that starts at head office and reloads when the branch changes. Two DataTables
 * feed the grids: dtPT feeds gridControlTran and dtCN feeds gridControlDoc. bh_id and the filter
 * dates are shared state read by Initialize and LoadDoc. Conversions and address edits go straight
 * to POS_PT through UPDATE statements keyed on BH_Id, TMCode, AbbNo and AbbDate, and the in-memory
 * tables are then adjusted to match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.Util;

namespace Elvotor.Base.POS
{
    public partial class frmCreditNote : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created and hosted inside pc_ScrollPad only by the date constructor; the other
        /// constructors leave it null.
        /// </summary>
        Elvotor.Forms.frmScrollPad fScrollPad;

        /// <summary>
        /// Branch id that every SELECT and UPDATE here filters on; set by the constructors and by
        /// px_BH_Id_EditValueChanged.
        /// </summary>
        int bh_id;
        /// <summary>
        /// Inclusive bounds for the BETWEEN in Initialize; LoadDoc ignores them, so the stamped
        /// list is never date-limited.
        /// </summary>
        DateTime filterStartDate, filterEndDate;

        /// <summary>
        /// Called from the Load handler, after every constructor has run. Generic translation runs
        /// first, working from control text and grid column tags; the fixed strings below then
        /// override the tab, label, button and grid-button captions. Any language other than Thai
        /// gets the English set.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            Elvotor.Util.PxAppearanceLanguage.ChangeControlText(this);
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(gridControlTran);
            Elvotor.Util.PxAppearanceLanguage.ChangeGridColumnCaption(gridControlDoc);

            if (PxResource.Language == PxResource.Languages.Thai)
            {
                xtraTabPageInvoiceAbb.Text = "สร้างใบลดหนี้";
                xtraTabPageCreditNote.Text = "แฟ้มใบลดหนี้";

                labelControl1.Text = "เลือกบิลที่ต้องการสร้างใบลดหนี้";
                sbEditCustomerInfo.Text = "แก้ไขชื่อที่อยู่";

                // Index 0 is the only button defined on rButtonEdit_CreateInvoice.
                rButtonEdit_CreateInvoice.Buttons[0].Caption = "สร้าง";

            }
            else
            {
                xtraTabPageInvoiceAbb.Text = "Convert to credit note";
                xtraTabPageCreditNote.Text = "Credit Note list";

                labelControl1.Text = "Select a bill that you want to convert to credit note";
                sbEditCustomerInfo.Text = "Edit Address";

                rButtonEdit_CreateInvoice.Buttons[0].Caption = "Convert";
            }

            this.Text = PxResource.GetStringMenu("POSBrowseCreditNote");
        }

        /// <summary>
        /// Both tables start empty and are replaced wholesale on each load, so ConvertToCreditNote
        /// can always call Rows.Remove on dtPT.
        /// </summary>
        DataTable dtPT = new DataTable();
        DataTable dtCN = new DataTable();

        /// <summary>
        /// Limits the pending list to the single date abbdate, since both bounds are set to it; the
        /// branch panel is hidden, so bh_id cannot change afterwards.
        /// </summary>
        public frmCreditNote(int bh_id, DateTime abbdate)
        {
            InitializeComponent();
            
            this.bh_id = bh_id;
            filterStartDate = abbdate;
            filterEndDate = abbdate; 

            PxBasePOS.Document.PrepareDOC_DR(bh_id);
            PxBasePOS.Document.PrepareDOC_FX();

            // ScrollPad ----------------------
            if (fScrollPad == null)
            {
                fScrollPad = new Elvotor.Forms.frmScrollPad();

                pc_Bottom.Height = fScrollPad.Height;
                pc_ScrollPad.Width = pc_ScrollPad.Width;

                Elvotor.Forms.PxForm.ShowInPanel showInPanel = new Elvotor.Forms.PxForm.ShowInPanel();
                showInPanel.Show(pc_ScrollPad, fScrollPad);
            }
            //---------------------------------

            gridViewTran.RowHeight = 34;
            panel_BH_Id.Visible = false;

            Initialize();
        }

        public frmCreditNote(int bh_id, string tmcode, string abbno, DateTime abbdate)
        {
            InitializeComponent();

            this.bh_id = bh_id;

            // Quote-doubling through SqlText keeps a code such as O'Neil intact as O''Neil inside
            // the string literal.
            string where = "(PT.BH_Id = " + bh_id + ") AND (PT.TMCode = '" + SqlText(tmcode) + "') AND (PT.AbbNo = '" + SqlText(abbno) + "') AND (PT.AbbDate = " + PxSQL.ToDate(abbdate) + ")";
            string sql = @" SELECT PT.TMCode, PT.AbbNo, PT.AbbDate, PT.Subtotal, PT.DiscountStr, PT.Net, PT.AbbType, PT.AbbStatus, 
                                   PT.CN_IV_DocNo 
                            FROM   POS_PT PT 
                            WHERE  " + where + " AND (CN_DocNo IS NULL)\r\n                          ";

            // Unlike Initialize, this query has no AbbType, AbbStatus or CN_IV_DocNo filters and
            // no customer columns, so the row is converted with its stored address.
            dtPT = Elvotor.Base.POS.PxBasePOS.Data.GetDataTable(sql, "POS_PT");
            // Expression column joining the two codes as text; TMCode "01" and AbbNo "000123" show
            // as BillNo "01000123".
            dtPT.Columns.Add("BillNo", typeof(string), "TMCode+AbbNo");

            gridControlTran.DataSource = dtPT;
            gridControlTran.RefreshDataSource();

            // Focuses the first row so ConvertToCreditNote acts on it. If the query returned
            // nothing, GetFocusedRow is null and no update is issued.
            gridViewTran.FocusedRowHandle = 0;
            
            // Passing false skips the address dialog, so the bill is stamped as soon as the form
            // is built.
            ConvertToCreditNote(false);
        }

        /// <summary>
        /// Shows only stamped bills: Initialize is not called, so dtPT stays empty and the
        /// conversion tab has no rows.
        /// </summary>
        public frmCreditNote(int bh_id)
        {
            InitializeComponent();

            this.bh_id = bh_id;

            filterStartDate = DateTime.Today;
            filterEndDate = DateTime.Today;

            panel_BH_Id.Visible = false;

            LoadDoc();
        }

        /// <summary>
        /// MinValue and MaxValue make the date filter unbounded, so every pending bill of the
        /// chosen branch is listed.
        /// </summary>
        public frmCreditNote()
        {
            InitializeComponent();

            filterStartDate = DateTime.MinValue;
            filterEndDate = DateTime.MaxValue;

            panel_BH_Id.Visible = true;

            Elvotor.Base.Master.PxBaseMas.Company.Branch.SetRepositoryItemPxGridLookUpEdit(this.px_BH_Id.Properties, Elvotor.Base.Master.PxBaseMas.Company.Branch.ActiveViews.Active);

            // The handler is attached before EditValue is assigned so that assignment reaches it
            // and loads both grids for head office.
            this.px_BH_Id.EditValueChanged += new EventHandler(px_BH_Id_EditValueChanged);

            bh_id = Elvotor.Base.Master.PxBaseMas.Company.HeadOffice.Id;
            px_BH_Id.EditValue = bh_id;
        }

        /// <summary>
        /// Returns null for null. Concatenating null yields an empty string, so a missing value is
        /// written as ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Loads bills that can still be converted: within the date range, with neither CN_DocNo
        /// nor CN_IV_DocNo set, and with AbbType 'R' and AbbStatus 'N'. Staff and customer names
        /// come through left joins, so bills without them still appear.
        /// </summary>
        private void Initialize()
        {
            string where = "(PT.BH_Id = " + bh_id + ") AND (PT.AbbDate BETWEEN " + PxSQL.ToDate(filterStartDate) + " AND " + PxSQL.ToDate(filterEndDate) + ")";

            // Prepended to FullName, this selects which name column of MAS_CT and MAS_ST is read.
            string prefix = PxResource.Prefix;
            string sql =
                @" SELECT  PT.TMCode, PT.AbbNo, PT.AbbDate, PT.Subtotal, PT.DiscountStr, PT.Net, 
                                    PT.AbbType, PT.AbbStatus, 
                                    PT.CT_Company, PT.CT_TaxId, PT.CT_BranchNo, PT.CT_Addr_Row1, PT.CT_Addr_Row2, PT.CT_Addr_Province, PT.CT_Addr_ZipCode,
                                    CT." + prefix + @"FullName CTName, 
                                    ST." + prefix + @"FullName STName, 
                                    PT.CN_IV_DocNo 
                            FROM    POS_PT PT LEFT OUTER JOIN MAS_ST ST ON ST.Id = PT.ST_Id
                                              LEFT OUTER JOIN MAS_CT CT ON CT.Id = PT.CT_Id
                            WHERE   " + where + @" AND (CN_DocNo IS NULL) AND (CN_IV_DocNo IS NULL) AND  
                                    (PT.AbbType = '" + 'R' + @"') AND
                                    (PT.AbbStatus = '" + 'N' + @"') 
                            ORDER   BY PT.AbbNo ";

            dtPT = Elvotor.Base.POS.PxBasePOS.Data.GetDataTable(sql, "POS_PT");
            dtPT.Columns.Add("BillNo", typeof(string), "TMCode+AbbNo");

            gridControlTran.DataSource = dtPT;
            gridControlTran.RefreshDataSource();

            LoadDoc();

            // Address editing is allowed only when the listed branch is the current user's own
            // branch.
            sbEditCustomerInfo.Enabled = bh_id == Elvotor.User.PxUser.CurrentUser.BH_Id;
        }

        /// <summary>
        /// Reloads every stamped bill of the branch, newest credit-note number first. Replacing
        /// dtCN also drops any address edits that were only applied in memory.
        /// </summary>
        private void LoadDoc()
        {
            string sql =
                @" SELECT PT.* 
                            FROM   POS_PT PT 
                            WHERE  (PT.BH_Id = " + bh_id + @") AND (PT.CN_DocNo IS NOT NULL) AND
                                   (PT.AbbType = '" + 'R' + @"') AND
                                   (PT.AbbStatus = '" + 'N' + @"')  
                            ORDER BY PT.CN_DocNo DESC ";

            dtCN = Elvotor.Base.POS.PxBasePOS.Data.GetDataTable(sql, "POS_PT");
            dtCN.Columns.Add("BillNo", typeof(string), "TMCode+AbbNo");

            gridControlDoc.DataSource = dtCN;
            gridViewDoc.RefreshData();
        }

        /// <summary>
        /// The bottom panel holding the scroll pad and the close button is shown only when the form
        /// is not an MDI child.
        /// </summary>
        private void frmCreditNote_Load(object sender, EventArgs e)
        {
            gridControlTran.Focus();
            gridViewTran.Focus();

            pc_Bottom.Visible = (this.MdiParent == null);
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Fills the dialog from the row's customer columns and shows it modally. The out values
        /// are copied back from the dialog whatever the result, but the method returns true only on
        /// OK, and both callers abort on false.
        /// </summary>
        private bool GetCustomerInfo(DevExpress.XtraGrid.Views.Base.ColumnView view, int rowHandle,
            out string ct_Company, out string ct_Addr_Row1, out string ct_Addr_Row2, out string ct_Addr_Province, out string ct_Addr_ZipCode, out string ct_TaxId, out string ct_BranchNo)
        {
            ct_Company = PxConvert.ToString(view.GetRowCellValue(rowHandle, "CT_Company"));
            ct_Addr_Row1 = PxConvert.ToString(view.GetRowCellValue(rowHandle, "CT_Addr_Row1"));
            ct_Addr_Row2 = PxConvert.ToString(view.GetRowCellValue(rowHandle, "CT_Addr_Row2"));
            ct_Addr_Province = PxConvert.ToString(view.GetRowCellValue(rowHandle, "CT_Addr_Province"));
            ct_Addr_ZipCode = PxConvert.ToString(view.GetRowCellValue(rowHandle, "CT_Addr_ZipCode"));
            ct_TaxId = PxConvert.ToString(view.GetRowCellValue(rowHandle, "CT_TaxId"));
            ct_BranchNo = PxConvert.ToString(view.GetRowCellValue(rowHandle, "CT_BranchNo"));

            frmInvoiceCustomerInfo frm = new frmInvoiceCustomerInfo(ct_Company, ct_Addr_Row1, ct_Addr_Row2, ct_Addr_Province, ct_Addr_ZipCode, ct_TaxId, ct_BranchNo);
            frm.ShowDialog();

            ct_Company = frm.CT_Company;
            ct_Addr_Row1 = frm.CT_Addr_Row1;
            ct_Addr_Row2 = frm.CT_Addr_Row2;
            ct_Addr_Province = frm.CT_Addr_Province;
            ct_Addr_ZipCode = frm.CT_Addr_ZipCode;
            ct_TaxId = frm.CT_TaxId;
            ct_BranchNo = frm.CT_BranchNo;

            return frm.DialogResult == System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Acts on the focused row of gridViewTran only. CN_RightAmt is the remaining value minus
        /// the net excluding VAT, and CN_DifAmt reduces to that net excluding VAT. With
        /// CN_IV_RmValue 1000, Net 321 and VatAmt 21, ABS gives 300, CN_RightAmt is 700 and
        /// CN_DifAmt is 300. A null CN_IV_RmValue counts as 0, giving -300 and 300.
        /// </summary>
        private void ConvertToCreditNote(bool inputAddress)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridViewTran;
            int rowHandle = view.FocusedRowHandle;

            if (view.GetFocusedRow() != null)
            {
                string tmcode = PxConvert.ToString(view.GetRowCellValue(rowHandle, "TMCode"));
                string abbno = PxConvert.ToString(view.GetRowCellValue(rowHandle, "AbbNo"));
                DateTime abbdate = PxConvert.ToDateTime(view.GetRowCellValue(rowHandle, "AbbDate"));

                string ct_Company, ct_Addr_Row1, ct_Addr_Row2, ct_Addr_Province, ct_Addr_ZipCode, ct_TaxId, ct_BranchNo;
                string sql = "";

                if (inputAddress)
                {
                    // A cancelled dialog returns here, before a credit-note number is drawn.
                    if (!GetCustomerInfo(view, rowHandle, out ct_Company, out ct_Addr_Row1, out ct_Addr_Row2, out ct_Addr_Province, out ct_Addr_ZipCode, out ct_TaxId, out ct_BranchNo))
                        return;

                    string docNo = Elvotor.Base.Document.PxBaseDoc.Helpers.GetDocNextNo(bh_id, new Elvotor.Base.Document.DocParams(Elvotor.Base.Master.PxBaseMas.POS_DPCodes.CreditNote), true);

                    sql = @" UPDATE POS_PT 
                           SET    CN_DocNo = '" + SqlText(docNo) + @"',
                                  CN_RightAmt = ISNULL(CN_IV_RmValue,0) - ABS(Net - VatAmt),
                                  CN_DifAmt   = ISNULL(CN_IV_RmValue,0) - (ISNULL(CN_IV_RmValue,0) - ABS(Net - VatAmt)), 
                                  CT_Company    = '" + SqlText(ct_Company) + @"',
                                  CT_TaxId = '" + SqlText(ct_TaxId) + @"',
                                  CT_BranchNo = '" + SqlText(ct_BranchNo) + @"',
                                  CT_Addr_Row1 = '" + SqlText(ct_Addr_Row1) + @"',
                                  CT_Addr_Row2 = '" + SqlText(ct_Addr_Row2) + @"',
                                  CT_Addr_Province = '" + SqlText(ct_Addr_Province) + @"',
                                  CT_Addr_ZipCode = '" + SqlText(ct_Addr_ZipCode) + @"'
                           WHERE (BH_Id = " + bh_id + ") AND (TMCode = '" + SqlText(tmcode) + "') AND (AbbNo = '" + SqlText(abbno) + "') AND (AbbDate = " + PxSQL.ToDate(abbdate) + ")";

                    
                }
                else
                {
                    string docNo = Elvotor.Base.Document.PxBaseDoc.Helpers.GetDocNextNo(bh_id, new Elvotor.Base.Document.DocParams(Elvotor.Base.Master.PxBaseMas.POS_DPCodes.CreditNote), true);
                    
                    // Leaves the customer columns as they are and sets only the number and the two
                    // amounts.
                    sql = @" UPDATE POS_PT 
                           SET    CN_DocNo = '" + SqlText(docNo) + @"',
                                  CN_RightAmt = ISNULL(CN_IV_RmValue,0) - ABS(Net - VatAmt),
                                  CN_DifAmt   = ISNULL(CN_IV_RmValue,0) - (ISNULL(CN_IV_RmValue,0) - ABS(Net - VatAmt)) 
                           WHERE (BH_Id = " + bh_id + ") AND (TMCode = '" + SqlText(tmcode) + "') AND (AbbNo = '" + SqlText(abbno) + "') AND (AbbDate = " + PxSQL.ToDate(abbdate) + ")";

                }

                // A null result means success; otherwise the error is shown and both grids stay
                // unchanged.
                PxErrorMsg errMsg = PxBasePOS.Db.ExecQuery(sql);

                if (errMsg != null)
                {
                    errMsg.ShowError();
                    return;
                }

                // Drops the row from the pending grid without requerying, then reloads dtCN so the
                // new credit note appears in the stamped list.
                dtPT.Rows.Remove(view.GetDataRow(rowHandle));
                LoadDoc();
            }
        }

        private void rButtonEdit_CreateInvoice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ConvertToCreditNote(true);
        }

        /// <summary>
        /// Edits the customer address on a bill that is already stamped. The database is updated
        /// first, and the grid row is changed only if that update succeeds.
        /// </summary>
        private void sbEditCustomerInfo_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridViewDoc;
            int rowHandle = view.FocusedRowHandle;

            if (view.GetFocusedRow() != null)
            {
                string tmcode = PxConvert.ToString(view.GetRowCellValue(rowHandle, "TMCode"));
                string abbno = PxConvert.ToString(view.GetRowCellValue(rowHandle, "AbbNo"));
                DateTime abbdate = PxConvert.ToDateTime(view.GetRowCellValue(rowHandle, "AbbDate"));

                string ct_Company, ct_Addr_Row1, ct_Addr_Row2, ct_Addr_Province, ct_Addr_ZipCode, ct_TaxId, ct_BranchNo;
                if (!GetCustomerInfo(view, rowHandle, out ct_Company, out ct_Addr_Row1, out ct_Addr_Row2, out ct_Addr_Province, out ct_Addr_ZipCode, out ct_TaxId, out ct_BranchNo))
                    return;

                string sql = @" UPDATE POS_PT 
                       SET    CT_Company = '" + SqlText(ct_Company) + @"',
                              CT_TaxId = '" + SqlText(ct_TaxId) + @"',
                              CT_BranchNo = '" + SqlText(ct_BranchNo) + @"',
                              CT_Addr_Row1 = '" + SqlText(ct_Addr_Row1) + @"',
                              CT_Addr_Row2 = '" + SqlText(ct_Addr_Row2) + @"',
                              CT_Addr_Province = '" + SqlText(ct_Addr_Province) + @"',
                              CT_Addr_ZipCode = '" + SqlText(ct_Addr_ZipCode) + @"'
                       WHERE (BH_Id = " + bh_id + ") AND (TMCode = '" + SqlText(tmcode) + "') AND (AbbNo = '" + SqlText(abbno) + "') AND (AbbDate = " + PxSQL.ToDate(abbdate) + ")";

                PxErrorMsg errMsg = PxBasePOS.Db.ExecQuery(sql);

                if (errMsg != null)
                {
                    errMsg.ShowError();
                    return;
                }

                // Writes the edited values into the bound dtCN row so the grid shows them without
                // calling LoadDoc.
                view.SetRowCellValue(rowHandle, "CT_Company", ct_Company);
                view.SetRowCellValue(rowHandle, "CT_Addr_Row1", ct_Addr_Row1);
                view.SetRowCellValue(rowHandle, "CT_Addr_Row2", ct_Addr_Row2);
                view.SetRowCellValue(rowHandle, "CT_Addr_Province", ct_Addr_Province);
                view.SetRowCellValue(rowHandle, "CT_Addr_ZipCode", ct_Addr_ZipCode);
                view.SetRowCellValue(rowHandle, "CT_TaxId", ct_TaxId);
                view.SetRowCellValue(rowHandle, "CT_BranchNo", ct_BranchNo);
                
            }
        }

        private void sbPrint_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridViewDoc;
            int rowHandle = view.FocusedRowHandle;

            if (view.GetFocusedRow() != null)
            {
                string tmcode = PxConvert.ToString(view.GetRowCellValue(rowHandle, "TMCode"));
                string abbno = PxConvert.ToString(view.GetRowCellValue(rowHandle, "AbbNo"));
                DateTime abbdate = PxConvert.ToDateTime(view.GetRowCellValue(rowHandle, "AbbDate"));

                this.Cursor = Cursors.WaitCursor;

                // Filter for the credit-note print job, built on the header alias H and the same
                // four key columns used by the updates.
                string rptQuery = @" (H.BH_Id = " + bh_id + ") AND (H.TMCode = '" + SqlText(tmcode) + "') AND (H.AbbNo = '" + SqlText(abbno) + "') AND (H.AbbDate = " + PxSQL.ToDate(abbdate) + ")";
                new Elvotor.Base.Document.PxBaseDoc.Printing().PreparePrintDoc(new Elvotor.Base.Document.DocParams(Elvotor.Base.Master.PxBaseMas.POS_DPCodes.CreditNote), "", rptQuery).Show();

                // Restores the cursor once the print preview has been prepared and shown.
                this.Cursor = Cursors.Default;
                
            }
        }

        private void sbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fires whenever another branch is picked. Initialize reloads both grids for that branch
        /// and re-evaluates whether address editing is allowed.
        /// </summary>
        private void px_BH_Id_EditValueChanged(object sender, EventArgs e)
        {
            bh_id = PxConvert.ToInt32(px_BH_Id.EditValue);
            Initialize();
        }
    }
}
