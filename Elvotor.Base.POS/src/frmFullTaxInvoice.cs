/*
 * Lists one branch's POS bills of type 'S' and status 'N' in two grids: those without an IV_DocNo,
 * which can be turned into full tax invoices, and those that already have one. Initialize loads
 * the first list into dtPT and then calls LoadDoc, which loads the second into dtIV. Converting a
 * bill asks for customer details through GetCustomerInfo, takes the next document number and
 * writes it to the bill with an UPDATE on POS_PT. It then moves the row from the first grid to the
 * second by reloading dtIV. Existing invoices can have their customer details edited or be sent to
 * print preview. Every query and update is keyed by the bh_id field, which is fixed by one
 * constructor and changed by the branch picker with the other.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Elvotor.Base.Document;
using Elvotor.Base.Master;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Controls;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Resource;
using DevExpress.XtraTab;
using DevExpress.Utils;

namespace Elvotor.Base.POS
{
    public partial class frmFullTaxInvoice : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Applies the translated control texts and grid captions first, then sets the tab, label,
        /// button and conversion-button captions itself. It is called from the Load handler, after
        /// either constructor has set up the grids.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridControlTran);
            PxAppearanceLanguage.ChangeGridColumnCaption(this.gridControlDoc);

            // Any language other than Thai gets the English captions.
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                this.xtraTabPageInvoiceAbb.Text = "สร้างใบกำกับฯ เต็มรูป";
                this.xtraTabPageFullTaxInvoice.Text = "แฟ้มใบกำกับฯ เต็มรูป";
                this.labelControl1.Text = "เลือกบิลที่ต้องการสร้างใบกำกับฯ เต็มรูป";
                this.sbEditCustomerInfo.Text = "แก้ไขชื่อที่อยู่";
                // Buttons[0] is the single glyph button that the designer puts in the conversion
                // column's editor.
                this.rButtonEdit_CreateInvoice.Buttons[0].Caption = "สร้าง";
            }
            else
            {
                this.xtraTabPageInvoiceAbb.Text = "Convert to full tax invoice";
                this.xtraTabPageFullTaxInvoice.Text = "Invoice list";
                this.labelControl1.Text = "Select a bill that you want to convert to full tax invoice";
                this.sbEditCustomerInfo.Text = "Edit Address";
                this.rButtonEdit_CreateInvoice.Buttons[0].Caption = "Convert";
            }

            this.Text = PxResource.GetStringMenu("POSBrowseFullTaxInvoice");
        }

        /// <summary>
        /// bh_id is the branch used by every SELECT, UPDATE and print filter. Both constructors set
        /// the start and end dates to the same day, so the unconverted list covers one day.
        /// </summary>
        private Forms.frmScrollPad fScrollPad;
        private int bh_id;
        private DateTime filterStartDate;
        private DateTime filterEndDate;

        /// <summary>
        /// dtPT backs gridControlTran (bills without an invoice number) and dtIV backs
        /// gridControlDoc (bills with one). Each reload replaces the table object instead of
        /// refilling it.
        /// </summary>
        DataTable dtPT = new DataTable();
        DataTable dtIV = new DataTable();

        /// <summary>
        /// Used when the caller supplies the branch and day. It prepares document settings for that
        /// branch before loading, hosts the scroll pad in the bottom panel and hides the branch
        /// picker. It then loads both lists straight away.
        /// </summary>
        public frmFullTaxInvoice(int bh_id, DateTime abbdate)
        {
            InitializeComponent();
            this.bh_id = bh_id;
            this.filterStartDate = abbdate;
            this.filterEndDate = abbdate;

            PxBasePOS.Document.PrepareDOC_DR(bh_id);
            PxBasePOS.Document.PrepareDOC_FX();

            if (fScrollPad == null)
            {
                fScrollPad = new Forms.frmScrollPad();
                // The bottom panel takes the scroll pad form's height so the hosted pad fits.
                this.pc_Bottom.Height = fScrollPad.Height;
                this.pc_ScrollPad.Width = this.pc_ScrollPad.Width;
                new PxForm.ShowInPanel().Show(this.pc_ScrollPad, fScrollPad);
            }

            this.gridViewTran.RowHeight = 34;
            this.panel_BH_Id.Visible = false;

            Initialize();
        }

        /// <summary>
        /// Used when the user picks the branch. It shows today's bills and fills the picker with
        /// active branches. It does not host the scroll pad or call the document preparation steps
        /// of the other constructor.
        /// </summary>
        public frmFullTaxInvoice()
        {
            InitializeComponent();
            this.filterStartDate = DateTime.Today;
            this.filterEndDate = DateTime.Today;

            this.panel_BH_Id.Visible = true;
            PxBaseMas.Company.Branch.SetRepositoryItemPxGridLookUpEdit(this.px_BH_Id.Properties, PxBaseMas.Company.Branch.ActiveViews.Active);
            // The handler is attached before EditValue is set, so assigning the head-office id
            // changes the value from the designer's empty string. That change runs
            // px_BH_Id_EditValueChanged, which performs the first load.
            this.px_BH_Id.EditValueChanged += new EventHandler(px_BH_Id_EditValueChanged);

            this.bh_id = PxBaseMas.Company.HeadOffice.Id;
            this.px_BH_Id.EditValue = this.bh_id;
        }

        // Begin Private Method --------------------------------------------------------

        private static String SqlText(String value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal; for example,
            // O'Neil becomes O''Neil. Null stays null, and String.Format then writes nothing
            // between the quotes.
            return value == null ? null : value.Replace("'", "''");
        }

        private void Initialize()
        {
            this.Cursor = Cursors.WaitCursor;

            // {0} is the resource prefix that chooses which FullName column of MAS_CT and MAS_ST
            // is read. {1} restricts the rows to the branch and to an inclusive BETWEEN range of
            // bill dates. The LEFT joins keep bills that have no staff or customer record.
            string sSQL = String.Format(
            @" SELECT  PT.TMCode, PT.AbbNo, PT.AbbDate, PT.Subtotal, PT.DiscountStr, PT.Net, 
                                    PT.AbbType, PT.AbbStatus, 
                                    PT.CT_Company, PT.CT_TaxId, PT.CT_BranchNo, PT.CT_Addr_Row1, PT.CT_Addr_Row2, PT.CT_Addr_Province, PT.CT_Addr_ZipCode,
                                    CT.{0}FullName CTName, 
                                    ST.{0}FullName STName 
                            FROM    POS_PT PT LEFT OUTER JOIN MAS_ST ST ON ST.Id = PT.ST_Id
                                              LEFT OUTER JOIN MAS_CT CT ON CT.Id = PT.CT_Id
                            WHERE   {1} AND (IV_DocNo IS NULL) AND 
                                    (PT.AbbType = '{2}') AND
                                    (PT.AbbStatus = '{3}') 
                            ORDER   BY PT.AbbNo ",
           PxResource.Prefix, "(PT.BH_Id = " + bh_id + ") AND (PT.AbbDate BETWEEN " + PxSQL.ToDate(this.filterStartDate) + " AND " + PxSQL.ToDate(this.filterEndDate) + ")",
                'S',
                'N');

            this.dtPT = PxBasePOS.Data.GetDataTable(sSQL, "POS_PT");
            // BillNo is a computed column that joins TMCode and AbbNo; for example, "01" and
            // "000123" give "01000123". Both grids bind a column to it.
            dtPT.Columns.Add("BillNo", typeof(String), "TMCode+AbbNo");
            this.gridControlTran.DataSource = dtPT;
            this.gridViewTran.RefreshData();

            // The invoice list is reloaded on every call and has no date filter. It shows all of
            // the branch's converted bills, newest date and number first.
            LoadDoc();

            // Conversion and address editing are allowed only for the signed-in user's own branch.
            // Browsing and printing stay available for any branch.
            this.xtraTabPageInvoiceAbb.PageVisible = bh_id == PxUser.CurrentUser.BH_Id;
            this.sbEditCustomerInfo.Enabled = bh_id == PxUser.CurrentUser.BH_Id;

            this.Cursor = Cursors.Default;
        }

        private void LoadDoc()
        {
            // PT.* returns every column, so fields the grid does not show, such as CT_TaxId and
            // CT_BranchNo, are still there for the edit dialog to read.
            string sSQL = String.Format(
                           @" SELECT PT.* 
                            FROM   POS_PT PT 
                            WHERE  (PT.BH_Id = {0}) AND (PT.IV_DocNo IS NOT NULL) AND    
                                   (PT.AbbType = '{1}') AND
                                   (PT.AbbStatus = '{2}')  
                            ORDER BY PT.AbbDate DESC, PT.IV_DocNo DESC ",
                        bh_id,
                        'S',
                        'N');

            this.dtIV = PxBasePOS.Data.GetDataTable(sSQL, "POS_PT");
            dtIV.Columns.Add("BillNo", typeof(String), "TMCode+AbbNo");
            this.gridControlDoc.DataSource = dtIV;
            this.gridViewDoc.RefreshData();
        }

        // End Private Method -------------------------------------------------

        // Begin Event -----------------------------------------------------

        private void frmFullTaxInvoice_Load(object sender, EventArgs e)
        {
            this.gridControlTran.Focus();
            this.gridViewTran.Focus();
            // The bottom panel, which holds Close and the scroll pad, is shown only when the form
            // is not an MDI child.
            this.pc_Bottom.Visible = this.MdiParent == null;
            this.GetAppearanceLanguage();
        }

        /// <summary>
        /// Fills the dialog with the row's current customer fields and shows it modally. Every out
        /// parameter is then overwritten with the dialog's values, whatever button closed it. The
        /// method returns true only on OK, and both callers stop on false.
        /// </summary>
        private bool GetCustomerInfo(ColumnView view, Int32 rowHandle, out String ct_Company, out String ct_Addr_Row1, out String ct_Addr_Row2, out String ct_Addr_Province, out String ct_Addr_ZipCode, out String ct_TaxId, out String ct_BranchNo)
        {
            ct_Company = PxConvert.ToString(view.GetRowCellValue(rowHandle, "CT_Company"));
            ct_Addr_Row1 = PxConvert.ToString(view.GetRowCellValue(rowHandle, "CT_Addr_Row1"));
            ct_Addr_Row2 = PxConvert.ToString(view.GetRowCellValue(rowHandle, "CT_Addr_Row2"));
            ct_Addr_Province = PxConvert.ToString(view.GetRowCellValue(rowHandle, "CT_Addr_Province"));
            ct_Addr_ZipCode = PxConvert.ToString(view.GetRowCellValue(rowHandle, "CT_Addr_ZipCode"));
            ct_TaxId = PxConvert.ToString(view.GetRowCellValue(rowHandle, "CT_TaxId"));
            ct_BranchNo = PxConvert.ToString(view.GetRowCellValue(rowHandle, "CT_BranchNo"));
            frmInvoiceCustomerInfo fCustomerInfo = new frmInvoiceCustomerInfo(ct_Company, ct_Addr_Row1, ct_Addr_Row2, ct_Addr_Province, ct_Addr_ZipCode, ct_TaxId, ct_BranchNo);
            fCustomerInfo.ShowDialog();
            ct_Company = fCustomerInfo.CT_Company;
            ct_Addr_Row1 = fCustomerInfo.CT_Addr_Row1;
            ct_Addr_Row2 = fCustomerInfo.CT_Addr_Row2;
            ct_Addr_Province = fCustomerInfo.CT_Addr_Province;
            ct_Addr_ZipCode = fCustomerInfo.CT_Addr_ZipCode;
            ct_TaxId = fCustomerInfo.CT_TaxId;
            ct_BranchNo = fCustomerInfo.CT_BranchNo;

            return (fCustomerInfo.DialogResult == DialogResult.OK);
        }

        private void ConvertToFullTaxInvoice()
        {
            GridView v = this.gridViewTran;
            int rowhandle = v.FocusedRowHandle;
            // GetFocusedRow returns null when the grid has no rows, so nothing happens in that
            // case.
            if (v.GetFocusedRow() != null)
            {
                String tmCode = PxConvert.ToString(v.GetRowCellValue(rowhandle, "TMCode"));
                String abbNo = PxConvert.ToString(v.GetRowCellValue(rowhandle, "AbbNo"));
                DateTime abbDate = PxConvert.ToDateTime(v.GetRowCellValue(rowhandle, "AbbDate"));
                String ct_Company, ct_Addr_Row1, ct_Addr_Row2, ct_Addr_Province, ct_Addr_ZipCode, ct_TaxId, ct_BranchNo;
                // The dialog comes before GetDocNextNo, so cancelling it never asks for a document
                // number.
                if (!GetCustomerInfo(v, rowhandle, out ct_Company, out ct_Addr_Row1, out ct_Addr_Row2, out ct_Addr_Province, out ct_Addr_ZipCode, out ct_TaxId, out ct_BranchNo))
                    return;

                String docNo = Elvotor.Base.Document.PxBaseDoc.Helpers.GetDocNextNo(bh_id, new DocParams(PxBaseMas.POS_DPCodes.FullTaxInvoice), true);
                // The bill is located by branch, terminal code, bill number and bill date
                // together. {3} is the new invoice number, {4} to {10} are the customer fields,
                // and {11} is the bill date formatted by PxSQL.ToDate.
                String sSQL = String.Format(
                       @" UPDATE POS_PT 
                       SET    IV_DocNo = '{3}',
                              CT_Company = '{4}',
                              CT_TaxId = '{5}',
                              CT_BranchNo = '{6}',
                              CT_Addr_Row1 = '{7}',
                              CT_Addr_Row2 = '{8}',
                              CT_Addr_Province = '{9}',
                              CT_Addr_ZipCode = '{10}'
                       WHERE (BH_Id = {0}) AND (TMCode = '{1}') AND (AbbNo = '{2}') AND (AbbDate = {11})",
                    bh_id,
                    SqlText(tmCode),
                    SqlText(abbNo),
                    SqlText(docNo),
                    SqlText(ct_Company),
                    SqlText(ct_TaxId),
                    SqlText(ct_BranchNo),
                    SqlText(ct_Addr_Row1),
                    SqlText(ct_Addr_Row2),
                    SqlText(ct_Addr_Province),
                    SqlText(ct_Addr_ZipCode),
                    PxSQL.ToDate(abbDate));

                // A null result means the update succeeded. Otherwise the error is shown and both
                // grids are left as they were.
                PxErrorMsg objErrMsg = PxBasePOS.Db.ExecQuery(sSQL);
                if (objErrMsg != null)
                {
                    objErrMsg.ShowError();
                    return;
                }

                // Only the local row is removed from the unconverted list, with no re-query.
                // LoadDoc is then run so the new invoice appears in the second grid.
                dtPT.Rows.Remove(v.GetDataRow(rowhandle));
                LoadDoc();
            }
        }

        private void rButtonEdit_CreateInvoice_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ConvertToFullTaxInvoice();
        }

        /// <summary>
        /// Updates only the customer columns of an existing invoice and leaves IV_DocNo untouched.
        /// Here the placeholder numbers are not in SET order ({4} and {5} are the address rows, {6}
        /// and {7} the tax id and branch number), and the argument list follows those numbers.
        /// </summary>
        private void sbEditCustomerInfo_Click(object sender, EventArgs e)
        {
            GridView v = this.gridViewDoc;
            int rowhandle = v.FocusedRowHandle;
            if (v.GetFocusedRow() != null)
            {
                String tmCode = PxConvert.ToString(v.GetRowCellValue(rowhandle, "TMCode"));
                String abbNo = PxConvert.ToString(v.GetRowCellValue(rowhandle, "AbbNo"));
                DateTime abbDate = PxConvert.ToDateTime(v.GetRowCellValue(rowhandle, "AbbDate"));
                String ct_Company, ct_Addr_Row1, ct_Addr_Row2, ct_Addr_Province, ct_Addr_ZipCode, ct_TaxId, ct_BranchNo;
                if (!GetCustomerInfo(v, rowhandle, out ct_Company, out ct_Addr_Row1, out ct_Addr_Row2, out ct_Addr_Province, out ct_Addr_ZipCode, out ct_TaxId, out ct_BranchNo))
                    return;

                String sSQL = String.Format(
                       @" UPDATE POS_PT 
                       SET    CT_Company = '{3}',
                              CT_TaxId = '{6}',
                              CT_BranchNo = '{7}',
                              CT_Addr_Row1 = '{4}',
                              CT_Addr_Row2 = '{5}',
                              CT_Addr_Province = '{8}',
                              CT_Addr_ZipCode = '{9}'
                       WHERE (BH_Id = {0}) AND (TMCode = '{1}') AND (AbbNo = '{2}') AND (AbbDate = {10})",
                    bh_id,
                    SqlText(tmCode),
                    SqlText(abbNo),
                    SqlText(ct_Company),
                    SqlText(ct_Addr_Row1),
                    SqlText(ct_Addr_Row2),
                    SqlText(ct_TaxId),
                    SqlText(ct_BranchNo),
                    SqlText(ct_Addr_Province),
                    SqlText(ct_Addr_ZipCode),
                    PxSQL.ToDate(abbDate));

                PxErrorMsg objErrMsg = PxBasePOS.Db.ExecQuery(sSQL);
                if (objErrMsg != null)
                {
                    objErrMsg.ShowError();
                    return;
                }

                // Runs only after the database write succeeds. It copies the new values into the
                // grid row so the list matches without a reload.
                v.SetRowCellValue(rowhandle, "CT_Company", ct_Company);
                v.SetRowCellValue(rowhandle, "CT_Addr_Row1", ct_Addr_Row1);
                v.SetRowCellValue(rowhandle, "CT_Addr_Row2", ct_Addr_Row2);
                v.SetRowCellValue(rowhandle, "CT_Addr_Province", ct_Addr_Province);
                v.SetRowCellValue(rowhandle, "CT_Addr_ZipCode", ct_Addr_ZipCode);
                v.SetRowCellValue(rowhandle, "CT_TaxId", ct_TaxId);
                v.SetRowCellValue(rowhandle, "CT_BranchNo", ct_BranchNo);
            }
        }

        private void sbPrint_Click(object sender, EventArgs e)
        {
            GridView v = this.gridViewDoc;
            int rowhandle = v.FocusedRowHandle;
            if (v.GetFocusedRow() != null)
            {
                String tmCode = PxConvert.ToString(v.GetRowCellValue(rowhandle, "TMCode"));
                String abbNo = PxConvert.ToString(v.GetRowCellValue(rowhandle, "AbbNo"));
                DateTime abbDate = PxConvert.ToDateTime(v.GetRowCellValue(rowhandle, "AbbDate"));

                this.Cursor = Cursors.WaitCursor;
                // The filter uses the same four-part key against the header alias H, so the
                // preview shows only the focused invoice.
                String sFilter = @" (H.BH_Id = " + bh_id + ") AND (H.TMCode = '" + tmCode + "') AND (H.AbbNo = '" + abbNo + "') AND (H.AbbDate = " + PxSQL.ToDate(abbDate) + ")";
                new PxBaseDoc.Printing().PreparePrintDoc(new DocParams(PxBaseMas.POS_DPCodes.FullTaxInvoice), "", sFilter).Show();
                this.Cursor = Cursors.Default;
            }
        }

        private void sbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void px_BH_Id_EditValueChanged(object sender, EventArgs e)
        {
            // Switching branch reloads both lists and re-applies the own-branch check on the
            // conversion tab and the edit button.
            this.bh_id = PxConvert.ToInt32(this.px_BH_Id.EditValue);
            this.Initialize();
        }

        
        // End Event ---------------------------------------------------
    }
}
