/*
 * Shows the point-of-sale bills of one branch for the terminal code and bill date picked in the
 * toolbar, with the chosen bill's items, payments and totals beside the list. Changing either
 * picker reloads the list through LoadTrans. Moving the focus in the list runs ViewItems, which
 * loads that bill into the shared tran field and fills the detail labels and grids. Two key
 * shortcuts on the list recompute stored bill totals and rewrite payment amounts directly in the
 * database. The copy button hands the focused bill's key to PxBasePOS.BaseAbb.CopyTran.
 */
namespace Elvotor.Base.POS
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using DevExpress.XtraVerticalGrid;
    using DevExpress.XtraVerticalGrid.Rows;
    using Elvotor.Base.Master;
    using Elvotor.Controls;
    using Elvotor.Data;
    using Elvotor.Resource;
    using Elvotor.Util;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmTranView : XtraForm
    {
        #region Variable

        /// <summary>
        /// The bill last loaded by ViewItems or by a key handler on the list. Each of those
        /// replaces it, so it only reflects the most recent action.
        /// </summary>
        private PxBasePOS.BasePosTran tran;
        /// <summary>
        /// Backing field for TMCode. Together with BH_Id and abbdate it is the filter that
        /// LoadTrans applies to POS_PT.
        /// </summary>
        private string tmcode;
        /// <summary>
        /// Backing field for AbbDate. ViewItems reads this field directly when it loads the focused
        /// bill.
        /// </summary>
        private DateTime abbdate;
        #endregion

        #region Controls

        private IContainer components;
        private GridView gridView1;
        private GridControl gridControlTran;
        private GridView viewPT;
        private GridColumn gridColumn_TMCode;
        private GridColumn gridColumn_AbbNo;
        private GridColumn gridColumn_Subtotal;
        private GridColumn gridColumn_DiscountStr;
        private GridColumn gridColumn_Net;
        private GridColumn gridColumn_CTName;
        private GridColumn gridColumn_STName;
        private GridColumn gridColumn_AbbType;
        private GridColumn gridColumn_BillNo;
        private RepositoryItemButtonEdit rButtonEdit_Void;
        private GridColumn gridColumn_AbbDate;
        private GridColumn gridColumn_BH_Id;
        private GridColumn gridColumn_AbbStatus;
        private BarManager barManager;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private Bar bar1;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BarEditItem bei_AbbDate;
        private RepositoryItemPxDateEdit repositoryItemPxDateEdit1;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private PanelControl panelControl1;
        private PanelControl panelControl4;
        private GridControl gridControlItems;
        private AdvBandedGridView advBandedGridViewItems;
        private GridBand gridBand1;
        private BandedGridColumn PI_BCCode;
        private BandedGridColumn PI_Vatable;
        private RepositoryItemImageComboBox rImageComboBox_Vatable;
        private BandedGridColumn PI_PriceNo;
        private RepositoryItemImageComboBox rImageComboBox_PriceNo;
        private BandedGridColumn PI_Price;
        private BandedGridColumn PI_Qty;
        private BandedGridColumn PI_DiscountStr;
        private BandedGridColumn PI_Total;
        private BandedGridColumn PI_ItemVoided;
        private BandedGridColumn PI_ItemNo;
        private BandedGridColumn PI_FullName;
        private BandedGridColumn PI_DPrice;
        private RepositoryItemImageComboBox rImageComboBox_DPrice;
        private BandedGridColumn PI_MPCode;
        private BandedGridColumn PI_WH_Id;
        private PanelControl panelControl9;
        private LabelControl lc_STName;
        private LabelControl lc_AbbNo;
        private LabelControl lc_AbbNo_;
        private LabelControl labelControl14;
        private LabelControl lc_AbbDate_;
        private LabelControl lc_TMCode;
        private LabelControl lc_AbbDate;
        private LabelControl labelControl12;
        private LabelControl lc_DisplayNetValue;
        private PanelControl panelControl7;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private LabelControl labelControl6;
        private LabelControl lc_CTName;
        private LabelControl lc_MemberCardNo;
        private LabelControl lc_DisplayQtyValue;
        private BarButtonItem bei_TranCopy;
        private BarEditItem bei_BillNo;
        private RepositoryItemMRUEdit repositoryItemMRUEdit1;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private GridColumn gridColumn_Qty;
        private GridColumn gridColumn_MB_CardNo;
        private ImageCollection image_ItemFlag;
        private BarEditItem bei_TMCode;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private SimpleButton sbClose;
        private LabelControl lc_CN_DocNo1;
        private LabelControl lc_CN_DocNo;
        private LabelControl lc_IV_DocNo1;
        private LabelControl lc_IV_DocNo;
        private GridColumn gridColumn_IV_DocNo;
        private GridColumn gridColumn_CN_DocNo;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private GridControl gridPY;
        private GridView viewPY;
        private GridColumn PY_ItemNo;
        private GridColumn PY_PayType;
        private RepositoryItemImageComboBox rImageComboBox_PayType;
        private GridColumn PY_PayAmount;
        private RepositoryItemTextEdit rTextEdit_PayAmount;
        private GridColumn PY_Cash_Tender;
        private GridColumn PY_CreditCard_CR_Id;
        private GridColumn PY_CreditCard_CR_No;
        private GridColumn PY_CreditCard_CR_Hn;
        private GridColumn PY_PrepaidCard_CardNo;
        private VGridControl vGridControlPT;
        private EditorRow er_Summary;
        private EditorRow er_ItemDiscount;
        private EditorRow er_Subtotal;
        private EditorRow er_Subtotal_Norm;
        private EditorRow er_DiscountStr;
        private EditorRow er_DiscountAmt;
        private EditorRow er_Total;
        private EditorRow er_VatAmt;
        private EditorRow er_Net;
        private CategoryRow categoryRow1;
        private MultiEditorRow er_Charge;
        private MultiEditorRowProperties multiEditorRowProperties1;
        private MultiEditorRowProperties multiEditorRowProperties2;
        private EditorRow er_NetNCharge;
        private LabelControl lc_Remark;
        private GridColumn gridColumn_Remark;
        private GridColumn gridColumn;
        #endregion

        #region Appearance

        /// <summary>
        /// Applies the translated captions to the form, toolbar, both grids and the vertical grid.
        /// It then sets the two document-number labels itself, because the custom caption tables do
        /// not cover them.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridControlTran);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridControlItems);
            PxAppearanceLanguage.ChangeVGridControlCaption(vGridControlPT);

            //Non custom caption
            if (PxResource.Language == PxResource.Languages.Thai)
            {
                // Thai captions are used only when PxResource.Language is Thai. Every other
                // language gets the English captions below.
                lc_IV_DocNo1.Text = "ใบกำกับฯเต็ม :";
                lc_CN_DocNo1.Text = "ใบลดหนี้ :";
            }
            else
            {
                lc_IV_DocNo1.Text = "Tax Invoice :";
                lc_CN_DocNo1.Text = "Credit Note :";
            }

        }

        #endregion
        #region หน้าตาที่แสดง

        /// <summary>
        /// Branch id passed to the constructor. Every query, and every bill lookup on this form, is
        /// limited to it.
        /// </summary>
        private int BH_Id
        { get; set; }

        private string TMCode
        {
            get { return tmcode; }
            set { SetTMCode(value); }
        }

        /// <summary>
        /// Reloads only when the value actually changes, so assigning the same terminal code twice
        /// does not query again. The value is also written back to the toolbar editor so the picker
        /// and the field agree.
        /// </summary>
        private void SetTMCode(string value)
        {
            if (value != tmcode)
            {
                tmcode = value;
                bei_TMCode.EditValue = value;
                LoadTrans();
            }
        }

        private DateTime AbbDate
        {
            get { return abbdate; }
            set { SetAbbDate(value); }
        }

        /// <summary>
        /// Works the same way as SetTMCode, but for the bill date: it compares, stores, mirrors the
        /// value to the toolbar editor, then reloads.
        /// </summary>
        private void SetAbbDate(DateTime value)
        {
            if (value != abbdate)
            {
                abbdate = value;
                bei_AbbDate.EditValue = value;
                LoadTrans();
            }
        }

        #endregion

        #region สร้าง
         /// <summary>
         /// Header rows of the bills in the list. It is replaced on each LoadTrans, and both the
         /// list grid and the vertical totals grid are bound to it.
         /// </summary>
         DataTable dtPT =new DataTable();

        /// <summary>
        /// readOnly only hides the copy button; the key shortcuts on the list are still active.
        /// initTMCode preselects the terminal code, and the date comes from the current session's
        /// work date.
        /// </summary>
        public frmTranView(int bh_id,string initTMCode,bool readOnly)
        {
            InitializeComponent();
            if (readOnly)
            {
                // With visibility Never the copy command cannot be reached from the toolbar, so
                // bei_TranCopy_ItemClick cannot run.
                bei_TranCopy.Visibility = BarItemVisibility.Never;
            }

            BH_Id = bh_id;
            // The terminal-code lookup is built for this branch only, so the picker offers only
            // that branch's terminals.
            bei_TMCode.Edit = PxBasePOS.GetRepositoryItemLookUpEdit_TMCode(bh_id);
            (bei_TMCode.Edit as RepositoryItemLookUpEdit).DropDownItemHeight = 30;
            bei_TMCode.EditValueChanged += bei_EditValueChanged;
            bei_AbbDate.EditValueChanged += bei_EditValueChanged;
           
            (bei_BillNo.Edit as RepositoryItemMRUEdit).KeyDown += bei_BillNo_KeyDown;
            
            bei_TMCode.EditValue = initTMCode;
            // The back office has no POS session: it opens on today.
            bei_AbbDate.EditValue = PxBasePOS.CurrentSession.WorkDate == DateTime.MinValue ? DateTime.Today : PxBasePOS.CurrentSession.WorkDate;
            // Loads the payment-type captions so that the stored PayType codes in the payment grid
            // appear as readable entries.
            rImageComboBox_PayType.Items.Assign(new PxBaseMas.PaymentTypeItem().ImageComboBoxItemCollection);
            // Starts with empty detail labels until a bill gets focus.
            ClearItems();
            viewPT.RowStyle += gridViewTran_RowStyle;
            viewPT.KeyDown +=gridViewTran_KeyDown;

            // Load and Shown are split so that the list is filled first and the detail panel is
            // filled afterwards for the row that ends up focused.
            this.Load += frmTranView_Load;
            this.Shown+=frmTranView_Shown;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil. A null value turns into an empty string through
        /// Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void gridViewTran_KeyDown(object sender, KeyEventArgs e)
        {
           
            // Ctrl+Shift+T recomputes the focused bill's totals and writes them back. It posts the
            // item table first and then the header row, and stops at the first error so the
            // payment rows are left untouched.
            if (e.KeyCode == Keys.T && e.Control && e.Shift)
            {
                int rowHandle = viewPT.FocusedRowHandle;
                // Group rows and the new-item row have no bill key, so the handler does nothing
                // there.
                if (!viewPT.IsDataRow(rowHandle)) { return; }
                //Param1
                string param1_val1 = PxConvert.ToString(viewPT.GetRowCellValue(rowHandle, "TMCode"));
                string param1_val2 = PxConvert.ToString(viewPT.GetRowCellValue(rowHandle, "AbbNo"));
                DateTime param1_val3 = PxConvert.ToDateTime(viewPT.GetRowCellValue(rowHandle, "AbbDate"));
                tran = PxBasePOS.BaseAbb.GetTran(BH_Id, param1_val1, param1_val2, param1_val3);
                // UpdateTotal recalculates the totals in memory only. The two posts below are what
                // store the result.
                tran.UpdateTotal();
                PxErrorMsg err;
                err = PxBasePOS.Data.PostDataTable(tran.items.Table);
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
                //Break Up
                string strSql = @"
                            EXEC sp_POS_BreakUpSetItems " + tran.BH_Id + ",'" + SqlText(tran.TMCode) + "', '" + SqlText(tran.AbbNo) + "'," + PxSQL.ToDate(tran.AbbDate);
                err = PxBasePOS.Db.ExecQuery(strSql);
                //Update PAY 
                strSql = "SELECT * FROM POS_PY WHERE BH_Id = " + tran.BH_Id + " AND TMCode = '" + SqlText(tran.TMCode) + "' AND AbbNo  =  '" + SqlText(tran.AbbNo) + "' AND AbbDate = " + PxSQL.ToDate(tran.AbbDate);
                DataTable dtt = PxBasePOS.Data.GetDataTable(strSql);
                // With more than one payment row there is no single row that can take the new net,
                // so only a warning is shown and the payments are left as they are.
                if (dtt.Rows.Count > 1)
                {
                    MessageBox.Show("บิลนี้มีรายการรับชำระมากกว่า 1 ประเภทการรับชำระ ต้องเข้าไปแก้ไขใน Database ด้วยตนเอง!!!!");
                }
                else
                {
                    // Reads the stored Net and RoundAmt, treating a null RoundAmt as 0, and
                    // rewrites the matching payment row. Type 'C' gets Net + RoundAmt and its
                    // Cash_Tender reset to 0: for example, Net 99.75 and RoundAmt 0.25 give
                    // PayAmount 100.00. Type 'D' gets Net alone.
                    strSql = @"
                                DECLARE @Net decimal(19,6)
                                DECLARE @RoundAmt decimal(19,6)
                                SELECT @Net = Net, @RoundAmt = ISNULL(RoundAmt,0) FROM POS_PT WHERE BH_Id = " + tran.BH_Id + " AND TMCode = '" + SqlText(tran.TMCode) + "' AND AbbNo  =  '" + SqlText(tran.AbbNo) + "' AND AbbDate = " + PxSQL.ToDate(tran.AbbDate) + @"
                                UPDATE POS_PY SET PayAmount = @Net + @RoundAmt, Cash_Tender = 0 WHERE PayType = 'C' AND BH_Id = " + tran.BH_Id + @" AND TMCode = '" + SqlText(tran.TMCode) + @"' AND AbbNo  =  '" + SqlText(tran.AbbNo) + @"' AND AbbDate = " + PxSQL.ToDate(tran.AbbDate) + @"
                                UPDATE POS_PY SET PayAmount = @Net WHERE PayType = 'D' AND BH_Id = " + tran.BH_Id + " AND TMCode = '" + SqlText(tran.TMCode) + "' AND AbbNo  =  '" + SqlText(tran.AbbNo) + "' AND AbbDate = " + PxSQL.ToDate(tran.AbbDate);
                    PxBasePOS.Db.ExecQuery(strSql);
                }
                //update 
                LoadTrans();
                // The list is ordered by AbbNo, so if the bill count is unchanged the same handle
                // lands on the same bill after the reload.
                viewPT.FocusedRowHandle = rowHandle;
                MessageBox.Show("Update Transaction Total is completed.");
                return;
            }
            // F7 works only when PxConfigDb.IsCustom_Dradato is set. It runs over the whole
            // branch, on every bill the query finds, not just the focused one.
            if (e.KeyCode == Keys.F7 && PxConfigDb.IsCustom_Dradato)
            {
                // Picks the sale bills ('S') that are not void ('V') and that have an MP_ID group
                // whose item nets sum below zero. For example, items of +50 and -80 in one group
                // sum to -30, so that group is selected.
                string strSql = @"
                   DECLARE @BH_Id int = " + BH_Id + @"

                   SELECT BH_ID,TMCODE,ABBNO,ABBDATE,MP_ID FROM POS_PI WHERE ABBSTATUS <> 'V' AND ABBTYPE = 'S'  AND BH_ID = @BH_Id GROUP BY BH_ID,TMCODE,ABBNO,ABBDATE,MP_ID HAVING SUM(NET) < 0 ";
                DataTable dti = PxBasePOS.Data.GetDataTable(strSql);

                // Each bill is handled on its own. A posting error is shown, but the loop goes on
                // to the payment update and to the next bill.
                foreach (DataRow dr in dti.Rows)
                {
                    //Delete Item
                    strSql = "DELETE POS_PI WHERE BH_Id = " + PxSQL.ToValues(dr["BH_Id"]) + " AND AbbNo  = " + PxSQL.ToValues(dr["AbbNo"]) + " AND TMCode = " + PxSQL.ToValues(dr["TMCode"]) + " AND AbbDate = " + PxSQL.ToValues(dr["AbbDate"]) + " AND MP_Id = " + PxSQL.ToValues(dr["MP_Id"]) + " AND PX_Id = 4 ";
                    PxBasePOS.Db.ExecQuery(strSql);
                    //Update
                    PxConvert.ToInt32(dr["BH_Id"]);
                    string param1_val1 = PxConvert.ToString(dr["TMCode"]);
                    string param1_val2 = PxConvert.ToString(dr["AbbNo"]);
                    DateTime param1_val3 = PxConvert.ToDateTime(dr["AbbDate"]);
                    tran = PxBasePOS.BaseAbb.GetTran(BH_Id, param1_val1, param1_val2, param1_val3);
                    tran.UpdateTotal();
                    PxErrorMsg err;
                    err = PxBasePOS.Data.PostDataTable(tran.items.Table);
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
                    //Update Payment
                    strSql = @"DECLARE @Net decimal(19,6)
                            DECLARE @RoundAmt decimal(19,6)
                            SELECT @Net = Net, @RoundAmt = ISNULL(RoundAmt,0) FROM POS_PT WHERE BH_Id = " + PxSQL.ToValues(dr["BH_Id"]) + " AND AbbNo  = " + PxSQL.ToValues(dr["AbbNo"]) + " AND TMCode = " + PxSQL.ToValues(dr["TMCode"]) + " AND AbbDate = " + PxSQL.ToValues(dr["AbbDate"]) + @"
                            UPDATE POS_PY SET PayAmount = @Net + @RoundAmt, Cash_Tender = 0 WHERE PayType = 'C' AND BH_Id = " + PxSQL.ToValues(dr["BH_Id"]) + " AND AbbNo  = " + PxSQL.ToValues(dr["AbbNo"]) + " AND TMCode = " + PxSQL.ToValues(dr["TMCode"]) + " AND AbbDate = " + PxSQL.ToValues(dr["AbbDate"]) + @"
                            UPDATE POS_PY SET PayAmount = @Net WHERE PayType = 'D' AND BH_Id = " + PxSQL.ToValues(dr["BH_Id"]) + " AND AbbNo  = " + PxSQL.ToValues(dr["AbbNo"]) + " AND TMCode = " + PxSQL.ToValues(dr["TMCode"]) + " AND AbbDate = " + PxSQL.ToValues(dr["AbbDate"]);
                    PxBasePOS.Db.ExecQuery(strSql);
                }
                MessageBox.Show("OK");
            }
        }

        /// <summary>
        /// Void takes precedence: a void refund is drawn in the inactive text colour, not in the
        /// refund colour. Other bills keep the default look.
        /// </summary>
        private void gridViewTran_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            int rowHandle = e.RowHandle;

            // The AbbType and AbbStatus columns hold single characters, and these are cast
            // straight to their enum values.
            PxBaseMas.POS_PT_AbbType abbType = (PxBaseMas.POS_PT_AbbType)PxConvert.ToChar(viewPT.GetRowCellValue(rowHandle, "AbbType"));
            PxBaseMas.POS_PT_AbbStatus abbStatus = (PxBaseMas.POS_PT_AbbStatus)PxConvert.ToChar(viewPT.GetRowCellValue(rowHandle, "AbbStatus"));
            if (abbStatus == PxBaseMas.POS_PT_AbbStatus.Void)
            {
                e.Appearance.ForeColor = SystemColors.InactiveCaptionText;
                return;
            }
            else if (abbType == PxBaseMas.POS_PT_AbbType.Refund)
            {
                e.Appearance.ForeColor = Color.Firebrick;
                return;
            }

        }

        /// <summary>
        /// The focus handler is attached only after the first LoadTrans, so the first fill does not
        /// load any bill. Shown then loads it explicitly.
        /// </summary>
        private void frmTranView_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            LoadTrans();
            viewPT.FocusedRowChanged += gridViewTran_FocusedRowChanged;
        }

        /// <summary>
        /// The focus calls put the keyboard on the list so the shortcuts work at once. The handler
        /// is then called by hand for whichever row is focused; the previous handle passed (0) is
        /// not used by ViewItems.
        /// </summary>
        private void frmTranView_Shown(object sender, EventArgs e)
        {
            dockPanel1.Focus();
            gridControlTran.Focus();
            viewPT.Focus();
            gridViewTran_FocusedRowChanged(sender, new FocusedRowChangedEventArgs(0, viewPT.FocusedRowHandle));

        }

        private void gridViewTran_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ViewItems();
        }

        /// <summary>
        /// An item whose ItemVoided is true is drawn in gray regular type. A null ItemVoided counts
        /// as not voided because of the DBNull check.
        /// </summary>
        private void advBandedGridViewItems_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            BandedGridView gridView = advBandedGridViewItems;
            if (gridView.GetRowCellValue(e.RowHandle, "ItemVoided") != DBNull.Value && PxConvert.ToBoolean(gridView.GetRowCellValue(e.RowHandle, "ItemVoided")))
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
                e.Appearance.ForeColor = Color.Gray;
            }
        }

         private void LoadTrans()
         {
            // Does nothing while PxState.InUpdate reports the form is being updated, so batches of
            // picker changes do not query for each one.
            if (PxState.InUpdate(this)) { return; }
            PxWaitForm wait = new PxWaitForm();
            // The prefix is put in front of FullName, so the customer and staff names come from
            // the language-specific name column.
            string prefix = PxResource.Prefix;
            // TMCode and AbbDate are the properties, so the filter always matches what the toolbar
            // pickers show.
            string strWhere = "(PT.BH_Id = " + BH_Id + ") AND (PT.TMCode = '" + SqlText(TMCode) + "') AND (PT.AbbDate = " + PxSQL.ToDate(AbbDate) + ")";
            // NetNCharge adds the service charge to the net, for example Net 200 and ChargeAmt 20
            // give 220. The left joins keep bills that have no staff or customer, whose names then
            // come back null.
            string strSql = @" SELECT  PT.BH_Id, PT.TMCode, PT.AbbNo, PT.AbbDate, PT.TimeStamp, PT.MB_CardNo, 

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
                            WHERE   " + strWhere + @"   
                            ORDER   BY PT.AbbNo ";
            dtPT = PxBasePOS.Data.GetDataTable(strSql);
            // BillNo is an expression column that joins terminal code and bill number, for example
            // T01 and 000123 give T01000123. DataTable keeps it up to date, so it is not stored in
            // the database.
            dtPT.Columns.Add("BillNo", typeof(string), "TMCode+AbbNo");
            // The detail labels, items and payments are cleared so that a bill from the previous
            // filter is not left on screen next to the new list.
            ClearItems();

            gridControlItems.DataSource = null;
            gridControlTran.DataSource = dtPT;
            viewPT.RefreshData();

            vGridControlPT.DataSource = dtPT;
            gridPY.DataSource = null;
            wait.Close();
         }
         
        /// <summary>
        /// Only acts when a data row is focused; otherwise the panel keeps whatever LoadTrans or
        /// ClearItems left in it. It fills the labels from the list row and then loads the full
        /// bill for the items and payments.
        /// </summary>
        private void ViewItems()
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = viewPT;
            int rowHandle = gridView.FocusedRowHandle;
            if (gridView.IsDataRow(rowHandle))
            {
                lc_TMCode.Text = PxConvert.ToString(gridView.GetRowCellValue(rowHandle, "TMCode"));
                lc_AbbNo.Text = PxConvert.ToString(gridView.GetRowCellValue(rowHandle, "AbbNo"));
                // Date and time come from separate columns: the date from AbbDate as dd/MM/yyyy
                // and the time of day from TimeStamp as HH:mm:ss.
                lc_AbbDate.Text = String.Format("{0:dd/MM/yyyy}", gridView.GetRowCellValue(rowHandle, "AbbDate")) + "  " + String.Format("{0:HH:mm:ss}", gridView.GetRowCellValue(rowHandle, "TimeStamp"));
                lc_STName.Text = PxConvert.ToString(gridView.GetRowCellValue(rowHandle, "STName"));
                // Net always shows two decimals, for example 1234.5 becomes 1,234.50. Qty drops
                // trailing zeros, so 2.5 stays 2.5 and 3 shows as 3.
                lc_DisplayNetValue.Text = String.Format("{0:#,##0.00}", gridView.GetRowCellValue(rowHandle, "Net"));
                lc_DisplayQtyValue.Text = String.Format("{0:#,##0.####}", gridView.GetRowCellValue(rowHandle, "Qty"));
                lc_MemberCardNo.Text = PxConvert.ToString(gridView.GetRowCellValue(rowHandle, "MB_CardNo"));
                lc_CTName.Text = PxConvert.ToString(gridView.GetRowCellValue(rowHandle, "CTName"));
                lc_IV_DocNo.Text = PxConvert.ToString(gridView.GetRowCellValue(rowHandle, "IV_DocNo"));
                lc_CN_DocNo.Text = PxConvert.ToString(gridView.GetRowCellValue(rowHandle, "CN_DocNo"));
                lc_Remark.Text = PxConvert.ToString(gridView.GetRowCellValue(rowHandle, "Remark"));
                //Items
                string strAbbNo = PxConvert.ToString(gridView.GetRowCellValue(rowHandle, "AbbNo"));
                // The bill is looked up with the filter fields and the focused AbbNo, because the
                // list only ever holds bills from that terminal and date.
                tran = PxBasePOS.BaseAbb.GetTran(BH_Id, tmcode, strAbbNo, abbdate);
                tran.items.LoadItems();
                gridControlItems.DataSource = tran.items.Table;
 
                //Payment
                viewPY.OptionsView.ShowPreview = true;
                viewPY.PreviewFieldName = "CreditCardInfo";
                viewPY.OptionsView.AutoCalcPreviewLineCount = true;
                // The payment table is copied so that the display-only expression column is added
                // to the copy and not to the bill's own table.
                DataTable CreditCardPreviewFiel = tran.TablePayment.Copy();
                // Builds a three-line preview of card type, card number and holder, one item per
                // line. AutoCalcPreviewLineCount above lets the preview area grow to fit those
                // lines.
                CreditCardPreviewFiel.Columns.Add("CreditCardInfo", typeof(string), "'Card            '+CardTypeName + '\n' + 'Card No      '+CreditCard_CR_No+ '\n' +'Holder         '+CreditCard_CR_Hn"); 
                gridPY.DataSource = CreditCardPreviewFiel;
                gridPY.RefreshDataSource();
            }
        }

        /// <summary>
        /// Blanks the bill detail labels. It does not touch the grids: LoadTrans unbinds those on
        /// its own.
        /// </summary>
        private void ClearItems()
        {
            lc_TMCode.Text = "";
            lc_AbbNo.Text = "";
            lc_AbbDate.Text = "";
            lc_STName.Text = "";
            lc_DisplayNetValue.Text = "";
            lc_DisplayQtyValue.Text = "";
            lc_MemberCardNo.Text = "";
            lc_CTName.Text = "";
            lc_IV_DocNo.Text = "";
            lc_CN_DocNo.Text = "";
        }

        /// <summary>
        /// Copies the focused bill using the current filter's terminal code and date and the row's
        /// AbbNo. The list is not reloaded afterwards, and nothing happens when no data row is
        /// focused.
        /// </summary>
        private void bei_TranCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView gridView = viewPT;
            int rowHandle = gridView.FocusedRowHandle;
            if (gridView.IsDataRow(rowHandle))
            {
                string strAbbNo = PxConvert.ToString(gridView.GetRowCellValue(rowHandle, "AbbNo"));
                PxBasePOS.BaseAbb.CopyTran(BH_Id, TMCode, strAbbNo, AbbDate);
            }
        }

        #endregion
    }
}
