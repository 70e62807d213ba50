/*
 * Searches serial-numbered stock records in SN_ACC, either by serial prefix or by customer, and
 * shows them in the banded grid with product, supplier, customer, purchase and sale document
 * numbers and two warranty ranges. Every search builds its query from SQL_SelectCommand, then a
 * WHERE clause, then SQL_OrderBy, and binds the resulting DataTable to gridACC, replacing the
 * previous results. The grid then asks viewACC_CustomUnboundColumnData for the warranty range text
 * and viewACC_RowCellStyle for its colour. Hyperlink cells either open the linked purchase or sale
 * document, or re-run the search for the row's customer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Elvotor.Data;
using Elvotor.Controls;
using Elvotor.Resource;
using Elvotor.Util;
using Elvotor.User;
using Elvotor.Base.Master;
using Elvotor.Base.Stock;
using Elvotor.Base.POS;
using Elvotor.Garmenix.Master;
using Elvotor.Base.Backoffice;
using Elvotor.Base.Document;
using Elvotor.Garmenix.Document;
using Elvotor.Garmenix.Report;

namespace Elvotor.Base.Backoffice
{
    public partial class frmAccountSN : XtraForm
    {
        #region [ Private Methods ]

        /// <summary>
        /// Hands the bar manager, the form and the grid to PxAppearanceLanguage so their captions
        /// follow the current language. It runs from the Load handler.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridACC);
        }

        #endregion

        #region [ Constructures ]

        /// <summary>
        /// The TOP 1 picture subquery keeps a single row per serial record, even when a product has
        /// several pictures. The LEFT joins keep records whose product, supplier, customer or
        /// document is missing. AR_DocNo comes from DOC_AR_AR for a positive AR_DocId. A negative
        /// id shows the last nine characters of its text instead: -123456789012 becomes
        /// "-123456789012" and then "456789012". A null or zero id gives NULL. SN.* supplies the
        /// date and id fields that the hidden grid columns bind to.
        /// </summary>
        string SQL_SelectCommand = @" 
                    SELECT	MP.MPCode, MP.TMPName MPName, (SELECT TOP 1 Picture FROM MAS_MP_PX PX WHERE PX.MP_Id = SN.MP_Id) Picture,
                            SP.TSPName SPName, CT.TCTName CTName, 
                            AP.DocNo AP_DocNo, 
                            CASE WHEN SN.AR_DocId IS NOT NULL AND SN.AR_DocId > 0 THEN AR.DocNo
                                 WHEN SN.AR_DocId IS NOT NULL AND SN.AR_DocId < 0 THEN RIGHT(CAST(SN.AR_DocId as varchar),9) 
                            END  AR_DocNo, 
                            SN.*
                    FROM	SN_ACC SN 
                            LEFT OUTER JOIN MAS_MP MP ON MP.Id = SN.MP_Id
                            LEFT OUTER JOIN MAS_SP SP ON SP.Id = SN.SP_Id
                            LEFT OUTER JOIN MAS_CT CT ON CT.Id = SN.CT_Id
                            LEFT OUTER JOIN DOC_AP_AP AP ON AP.Id = SN.AP_DocId
                            LEFT OUTER JOIN DOC_AR_AR AR ON AR.Id = SN.AR_DocId ";
        
        /// <summary>
        /// Sorted by customer warranty start, then supplier warranty start. It must come after the
        /// WHERE clause that each caller inserts.
        /// </summary>
        string SQL_OrderBy = " ORDER BY SN.US_S_Date, SN.SP_S_Date ";
        
        /// <summary>
        /// The handlers are attached after InitializeComponent because the editors, links and view
        /// they hook into are created there.
        /// </summary>
        public frmAccountSN()
        {
            InitializeComponent();

            rMRUEditFindText.KeyDown += new KeyEventHandler(rMRUEditFindText_KeyDown);
            bbi_FindNow.ItemClick += (object sender, ItemClickEventArgs e) => { 
                FindNow();
            };
            rLinkCustomer.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(rLinkCustomer_OpenLink);
            rLinkDocAP.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(rLinkDocAP_OpenLink);
            rLinkDocAR.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(rLinkDocAR_OpenLink);
            viewACC.RowCellStyle += new RowCellStyleEventHandler(viewACC_RowCellStyle);
            
            this.Load += new EventHandler(frmAccountSN_Load);
            this.Shown += new EventHandler(frmAccountSN_Shown);
        
        }

        private void frmAccountSN_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Opens the serial-number editor on its first bar link and gives it focus, so typing
        /// starts a search right away. bar1 places bei_SN as its first link, so Links[0] exists.
        /// </summary>
        private void frmAccountSN_Shown(object sender, EventArgs e)
        {
            (bei_SN.Links[0] as BarEditItemLink).ShowEditor();
            this.ActiveControl = (bei_SN.Links[0] as BarEditItemLink).ActiveEditor;
        }

        /// <summary>
        /// The colour depends on the end date in the row's hidden SP_E_Date or US_E_Date field. An
        /// end date before today is red. An end date within the next month is green: one 20 days
        /// ahead minus one month falls before today. An end date 40 days ahead keeps the default
        /// colour.
        /// </summary>
        void viewACC_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "SP_W_Date")
            {
                var rowHandle = e.RowHandle;
                var dtSp_E_Date = PxConvert.ToDateTime(viewACC.GetRowCellValue(rowHandle, "SP_E_Date"));

                if (dtSp_E_Date < DateTime.Today)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
                else if (dtSp_E_Date.AddMonths(-1) < DateTime.Today)
                {
                    e.Appearance.ForeColor = Color.Green;
                }

            }
            else if (e.Column.FieldName == "US_W_Date")
            {
                var rowHandle = e.RowHandle;
                var dtUs_E_Date = PxConvert.ToDateTime(viewACC.GetRowCellValue(rowHandle, "US_E_Date"));

                if (dtUs_E_Date < DateTime.Today)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
                else if (dtUs_E_Date.AddMonths(-1) < DateTime.Today)
                {
                    e.Appearance.ForeColor = Color.Green;
                }
            }
        }
        
        /// <summary>
        /// Replaces the grid contents with every serial record of the focused row's customer.
        /// Nothing happens when that row has no CT_Id.
        /// </summary>
        void rLinkCustomer_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            var hi = viewACC.FocusedRowHandle;
            if (viewACC.IsDataRow(hi))
            {
                if (viewACC.GetRowCellValue(hi, "CT_Id") != DBNull.Value)
                {

                    var ct_Id = PxConvert.ToInt32(viewACC.GetRowCellValue(hi, "CT_Id"));

                    var strSQL = SQL_SelectCommand + " WHERE SN.CT_Id = " + ct_Id + SQL_OrderBy;
                        
                    gridACC.DataSource = PxBaseBackoffice.Data.GetDataTable(strSQL);
                
                }
            }
        }

        /// <summary>
        /// Reads the purchase document header only to get its DPCode, which OpenDoc needs alongside
        /// the id. The reader is closed before the document opens. If no header row matches, no
        /// document is opened.
        /// </summary>
        void rLinkDocAP_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            var hi = viewACC.FocusedRowHandle;
            if (viewACC.IsDataRow(hi))
            {
                if (viewACC.GetRowCellValue(hi, "AP_DocId") != DBNull.Value)
                {

                    var AP_DocId = PxConvert.ToInt64(viewACC.GetRowCellValue(hi, "AP_DocId"));

                    var DocType = string.Empty;
                    var DPCode = string.Empty;

                    var strSQL = " SELECT * FROM DOC_AP_AP WHERE Id = " + AP_DocId;
                    var dr = PxBaseBackoffice.Db.GetSqlDataReader(strSQL);

                    bool HasRows = dr.HasRows;
                    if (HasRows)
                    {
                        dr.Read();
                        DocType = PxConvert.ToString(dr["DocType"]);
                        DPCode = PxConvert.ToString(dr["DPCode"]);
                    }
                    dr.Close();

                    if (HasRows)
                    {
                        PxDoc.OpenDoc(AP_DocId, new DocParams(DPCode));
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as the purchase link, but against DOC_AR_AR, using the row's
        /// AR_DocId.
        /// </summary>
        void rLinkDocAR_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            var hi = viewACC.FocusedRowHandle;
            if (viewACC.IsDataRow(hi))
            {
                if (viewACC.GetRowCellValue(hi, "AR_DocId") != DBNull.Value)
                {

                    var AR_DocId = PxConvert.ToInt64(viewACC.GetRowCellValue(hi, "AR_DocId"));

                    var DocType = string.Empty;
                    var DPCode = string.Empty;

                    var strSQL = " SELECT * FROM DOC_AR_AR WHERE Id = " + AR_DocId;
                    var dr = PxBaseBackoffice.Db.GetSqlDataReader(strSQL);

                    bool HasRows = dr.HasRows;
                    if (HasRows)
                    {
                        dr.Read();
                        DocType = PxConvert.ToString(dr["DocType"]);
                        DPCode = PxConvert.ToString(dr["DPCode"]);
                    }
                    dr.Close();

                    if (HasRows)
                    {
                        PxDoc.OpenDoc(AR_DocId, new DocParams(DPCode));
                    }
                }
            }
        }

        /// <summary>
        /// On Enter, closing the editor first commits the typed text to bei_SN.EditValue, which
        /// FindNow reads. Enter with no active editor link does nothing. The Down key moves focus
        /// into the result grid.
        /// </summary>
        void rMRUEditFindText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (barManager.ActiveEditItemLink != null)
                {
                    barManager.ActiveEditItemLink.CloseEditor();
                    FindNow();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (viewACC != null)
                {
                    viewACC.Focus();
                }
            }
        }

        /// <summary>
        /// Matches serials by prefix: input "AB12 " is trimmed and becomes LIKE 'AB12%'. A null or
        /// blank box gives just "%", which returns every record with a non-null SNCode.
        /// </summary>
        void FindNow()
        {
            var strInput = bei_SN.EditValue;
            var strFind = Convert.ToString(strInput).Trim();

            var strSQL = SQL_SelectCommand + " WHERE SNCODE LIKE " + PxSQL.ToValues(strFind + "%") + SQL_OrderBy;
                            
            gridACC.DataSource = PxBaseBackoffice.Data.GetDataTable(strSQL);
        }
        #endregion

        /// <summary>
        /// Only the first row returned by the customer picker is used. A null or empty result
        /// leaves the grid unchanged.
        /// </summary>
        private void bbi_FindByCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            var drsT = PxBaseMas.Customer.GetItems(false);
                
            if (drsT != null && drsT.Length > 0)
            {
                var drT = drsT[0];

                var ct_Id = PxConvert.ToInt32(drT["Id"]);

                var strSQL = SQL_SelectCommand + " WHERE SN.CT_Id = " + ct_Id + SQL_OrderBy;
                    
                gridACC.DataSource = PxBaseBackoffice.Data.GetDataTable(strSQL);
            }
        }

        /// <summary>
        /// Fills the two unbound warranty columns with range text that PxDate builds from the start
        /// and end dates in the current language. The list-source index is turned into a row handle
        /// so the hidden date columns can be read. When the start date is null, the cell stays
        /// empty.
        /// </summary>
        private void viewACC_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "SP_W_Date" && e.IsGetData)
            {
                var rowHandle = viewACC.GetRowHandle(e.ListSourceRowIndex);

                if (viewACC.GetRowCellValue(rowHandle, "SP_S_Date") != DBNull.Value)
                {

                    var dtSp_S_Date = PxConvert.ToDateTime(viewACC.GetRowCellValue(rowHandle, "SP_S_Date"));
                    var dtSp_E_Date = PxConvert.ToDateTime(viewACC.GetRowCellValue(rowHandle, "SP_E_Date"));
                    e.Value = PxDate.GetDateRangeText(dtSp_S_Date, dtSp_E_Date, PxResource.Language);
                }
            }
            else if (e.Column.FieldName == "US_W_Date" && e.IsGetData)
            {
                var rowHandle = viewACC.GetRowHandle(e.ListSourceRowIndex);

                if (viewACC.GetRowCellValue(rowHandle, "US_S_Date") != DBNull.Value)
                {

                    var dtUs_S_Date = PxConvert.ToDateTime(viewACC.GetRowCellValue(rowHandle, "US_S_Date"));
                    var dtUs_E_Date = PxConvert.ToDateTime(viewACC.GetRowCellValue(rowHandle, "US_E_Date"));
                    e.Value = PxDate.GetDateRangeText(dtUs_S_Date, dtUs_E_Date, PxResource.Language);
                }
            }
        }

    }
}
