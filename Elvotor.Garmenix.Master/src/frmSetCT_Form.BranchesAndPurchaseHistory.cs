/*
 * Runs the member-card, branch and purchase-history parts of the customer form. A new member card
 * is picked from active card types and created through memberCard, and older cards are then set
 * inactive. Branch rows are bound from a Branchs object loaded per CustomerId and edited in
 * viewBH, with an address dialog writing its fields back into the row. The purchase-history tabs
 * share one date range kept in bsi_H_DateRange.Tag, where null means all dates. The points tab
 * queries the database again on every load, while product items and transactions are fetched once
 * per customer, cached through their grid's Tag, and then filtered in memory.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTab;
using Elvotor.Base.Master;
using CustomGrid;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.Forms;
using Elvotor.Util;
using Elvotor.User;
namespace Elvotor.Garmenix.Master
{
    public partial class frmSetCT_Form :DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows the card-type list and warns before replacing a card of the same type. It then
        /// creates the new card and sets other cards inactive, all inside one viewCD data-update
        /// batch.
        /// </summary>
        void sb_NewMemberCard_Click(object sender, EventArgs e)
        {
            // If the language is neither Thai nor EnglishUS, s stays empty and the list dialog
            // gets an empty caption.
            string s = string.Empty;
            if (PxResource.Language == PxResource.Languages.Thai)
                s = "เลือกประเภทบัตรสมาชิก";
            else if (PxResource.Language == PxResource.Languages.EnglishUS)
                s = "Select a type of member card";

            frmItemList frm = new frmItemList(s);
            frm.TreeList.DataSource = PxBaseMas.Customer.MemberCardTypes.GetDataView(PxBaseMas.Customer.MemberCardTypes.ActiveViews.OnlyActive, true).ToTable();
            TreeListColumn tlcId = frm.TreeList.Columns.Add();
            tlcId.FieldName = "Id";
            tlcId.Visible = false;
            TreeListColumn tlcName = frm.TreeList.Columns.Add();
            tlcName.FieldName = "CDName";
            tlcName.VisibleIndex = 1;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                if (dtMemberCard.Rows.Count > 0)
                {
                    // The DataView uses CurrentRows, so deleted rows are not counted. Answering No
                    // returns before any card is created or changed.
                    if (new DataView(dtMemberCard, "CD_Id = " + frm.SelectedValue, "", DataViewRowState.CurrentRows).Count != 0)
                    {
                        string msg = string.Empty;
                        if (PxResource.Language == PxResource.Languages.Thai)
                            msg = "บัตรสมาชิกเดิมของลูกค้าจะถูกยกเลิกอัตโนมัติ คุณต้องการดำเนินการต่อหรือไม่?";
                        else if (PxResource.Language == PxResource.Languages.EnglishUS)
                            msg = "Exists customer member card are automatic closed. Do you want to continue?";
                        if (MessageBox.Show(msg, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                            return;
                    }
                }
                // BeginDataUpdate holds back viewCD repaints while rows change, and EndDataUpdate
                // then refreshes once. This runs even when drNew is null.
                viewCD.BeginDataUpdate();
                {
                    // The dr != drNew checks below keep the new card active when it appears in
                    // dtMemberCard. When New returns null, no existing card is touched.
                    DataRow drNew = memberCard.New(PxConvert.ToInt32(frm.SelectedValue), DBNull.Value);
                    
                    if (drNew != null)
                        foreach (DataRow dr in dtMemberCard.Rows)
                        {
                            // With the Dradato setting on, every other card of the customer is
                            // closed no matter its type. Otherwise only cards of the chosen type
                            // are closed.
                            if (PxConfigDb.IsCustom_Dradato)
                            {
                                // When Ixrenex is also on, a card of type 2001 whose expiry plus
                                // six months is on or after the new card's issue date brings up
                                // the point-carry notice and sets pointAdded.
                                if (PxConfigDb.IsCustom_Ixrenex && dr != drNew && PxConvert.ToInt32(dr["CD_Id"]) == 2001)
                                {
                                    // Worked example: an expiry of 31 Aug plus six months gives 28
                                    // Feb, or 29 Feb in a leap year, because AddMonths clamps to
                                    // the month's last day. A new card issued on or before that
                                    // date qualifies.
                                    var expire = PxConvert.ToDateTime(dr["DateExpire"]); 
                                    var expiredate6months = expire.Date.AddMonths(6);  
                                    if (expiredate6months >= PxConvert.ToDateTime(drNew["DateIssue"]).Date)
                                    {
                                        MessageBox.Show("ลูกค้าได้สิทธิยกยอดคะแนนคูณ 10", PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        // pointAdded is a form-level field. This file only ever
                                        // sets it to true and never resets it.
                                        pointAdded = true;
                                    }
                                }
                                if (dr != drNew)
                                    dr["Active"] = false;
                            }
                            else
                            {
                                // Without the Dradato setting, only rows whose CD_Id equals the
                                // chosen type are closed, so cards of other types stay active.
                                if (PxConvert.ToInt32(dr["CD_Id"]) == PxConvert.ToInt32(frm.SelectedValue))
                                {
                                    if (dr != drNew)
                                        dr["Active"] = false;
                                }
                            }
                        }
                }
                viewCD.EndDataUpdate();
            }
        }

        /// <summary>
        /// Opens the history window for the current CustomerId without blocking, so this form stays
        /// usable.
        /// </summary>
        void sb_MemberCardHistory(object sender, EventArgs e)
        {
            frmMemberCardHistory frm = new frmMemberCardHistory(CustomerId);
            frm.Show();
        }

        /// <summary>
        /// Shows a fixed Thai text under the title "Member Card", whatever the current language is.
        /// </summary>
        void sb_MemberCardHelp(object sender, EventArgs e)
        {
            string msg = @"
                    ลูกค้าสามารถมีบัตรได้มากกว่า 1 ประเภท  แต่ละประเภทมีได้เพียง 1 ใบ

                    บัตรสามารถแก้ไขอายุบัตรได้ บัตรหมดอายุระบบจะไม่สะสมคะแนนให้

                    บัตรสามารถแก้ไขเลขที่บัตรได้ แต่ต้องเช็คก่อนว่าเลขเดิมมีการนำไปใช้ในโปรแกรม POS หรือยัง
                    ถ้ามีแล้วต้องออกบัตรใหม่เท่านั้น

                    มีปุ่มออกบัตรใหม่ 

                    แสดงประวัติบัตรได้ ";
            PxForm.ShowMessage(msg, "Member Card");
        }
        /// <summary>
        /// Reads the grid's DataSource each time it is used. It returns null until LoadDataBranchs
        /// has bound branchs.Table.
        /// </summary>
        DataTable dtBranchs 
        {
            get { return (DataTable)gridBH.DataSource; }
        }

        /// <summary>
        /// Each call attaches the handlers again, so a second call would make every event run its
        /// handler twice.
        /// </summary>
        void InitBranchs() 
        {
            viewBH.RowUpdated += viewBH_RowUpdated;
            viewBH.ValidateRow += viewBH_ValidateRow;
            viewBH.InvalidRowException += viewBH_InvalidRowException;
            viewBH.InitNewRow += viewBH_InitNewRow;
            viewBH.KeyDown += viewBH_KeyDown;
            // Requires the Address column's editor to be a RepositoryItemButtonEdit. Otherwise the
            // as-cast gives null and the next line throws.
            RepositoryItemButtonEdit ed = viewBH.Columns["Address"].ColumnEdit as RepositoryItemButtonEdit;
            ed.ButtonClick += (s, e) =>
            {
                int iRow = viewBH.FocusedRowHandle;
                // When focus is on the new-item row and no row object exists yet, AddNewRow
                // creates one, which fires InitNewRow to fill Id and CT_Id. Focus moves to the
                // created row, so the handle is read again.
                if (viewBH.IsNewItemRow(iRow) && viewBH.GetRow(iRow) == null)
                {
                    viewBH.AddNewRow();
                    iRow = viewBH.FocusedRowHandle; // modify for new row selection 
                }
                frmSetAddress frm = new frmSetAddress(viewBH.GetDataRow(iRow));
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    viewBH.SetRowCellValue(iRow, "BranchNo", frm.BranchNo);
                    viewBH.SetRowCellValue(iRow, "TBHName", frm.TBHName);
                    viewBH.SetRowCellValue(iRow, "Addr_Row1", frm.Addr_Row1);
                    viewBH.SetRowCellValue(iRow, "Addr_Row2", frm.Addr_Row2);
                    viewBH.SetRowCellValue(iRow, "Addr_Province", frm.Addr_Province);
                    viewBH.SetRowCellValue(iRow, "Addr_ZipCode", frm.Addr_ZipCode);
                    viewBH.SetRowCellValue(iRow, "Phone", frm.Phone);
                    viewBH.SetRowCellValue(iRow, "Fax", frm.Fax);
                    // UpdateCurrentRow commits the copied values, which runs viewBH_ValidateRow
                    // and, on success, RowUpdated.
                    viewBH.UpdateCurrentRow();
                }
            };
            // Builds a popup menu with one Delete button for the branch grid, wired to
            // branchsButtonDelete_ItemClick.
            branchsPopupMenu = new PopupMenu(barManager);
            branchsButtonDelete = new BarButtonItem(barManager, "Delete");
            branchsButtonDelete.Tag = "%Delete";
            branchsButtonDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(branchsButtonDelete_ItemClick);
            branchsPopupMenu.LinksPersistInfo.Add(new LinkPersistInfo(branchsButtonDelete));

        }

        /// <summary>
        /// Creates a fresh Branchs object for the current customer and replaces the grid binding,
        /// so earlier unsaved rows are dropped from view.
        /// </summary>
        void LoadDataBranchs()
        {
            branchs = new PxBaseMas.Customer.Branchs(CustomerId);
            gridBH.DataSource = branchs.Table;
        }

        /// <summary>
        /// Switches the branch grid between edit and read-only looks. With false, the whole row is
        /// focused, the new-item row is hidden and the background takes the read-only style colour.
        /// </summary>
        void SetEditableOfBranchs(bool editable)
        {
            Color colorBG;
            if (editable)
            {
                viewBH.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                viewBH.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                colorBG = Color.White;
            }
            else
            {
                viewBH.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                viewBH.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                colorBG = Elvotor.Util.PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }
            viewBH.Appearance.Row.BackColor = colorBG;
            viewBH.Appearance.Empty.BackColor = colorBG;
            viewBH.OptionsBehavior.Editable = editable;
            viewBH.OptionsSelection.EnableAppearanceFocusedCell = editable;
            viewBH.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        /// <summary>
        /// Returns false while any column of viewBH carries an error set during validation.
        /// </summary>
        bool ValidateBranchs()
        {
            return !viewBH.HasColumnErrors;
        }

        void DeleteBranchs()
        {
            // GetSelectedRowsOfDataRow skips group rows, so only real data rows are passed to
            // Branchs.Delete.
            int[] rows = viewBH.GetSelectedRowsOfDataRow();
            foreach (int iRow in rows) 
            {
                DataRow dr = viewBH.GetDataRow(iRow);
            }
            PxBaseMas.Customer.Branchs.Delete(viewBH.GetDataRows(rows), true);
        }

        void branchsButtonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        void viewBH_RowUpdated(object sender, RowObjectEventArgs e)
        {
        }


        /// <summary>
        /// A row passes only when ValidateNonEmptyColumn accepts the TBHName cell.
        /// </summary>
        void viewBH_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            e.Valid = ValidateNonEmptyColumn(view, view.Columns["TBHName"], e);
        }

        void viewBH_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own error dialog, and the invalid row stays focused
            // for correction.
            e.ExceptionMode = ExceptionMode.NoAction;
        }


        void viewBH_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ColumnView view = sender as ColumnView;
            // Gives the new row a temporary Id from dtBranchs and links it to the current customer
            // through CT_Id.
            view.SetRowCellValue(e.RowHandle, view.Columns["Id"], PxBaseMas.GetTemporaryId(dtBranchs, "Id"));
            view.SetRowCellValue(e.RowHandle, view.Columns["CT_Id"], CustomerId);
        }

        void viewBH_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key removes selected branches only while editMode is true. Outside edit
            // mode the key is ignored.
            if (editMode)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    DeleteBranchs();
                }
            }
        }

        void xtc_PurchaseHistory_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Reloads the newly selected tab. The product-items and transaction loaders return at
            // once when their data is already cached for this customer.
            LoadDataPurchaseHistory();
        }

        void LoadDataPurchaseHistory()
        {
            // A selected page other than these three loads nothing.
            if( xtc_PurchaseHistory.SelectedTabPage == xtp_H_PurchaseNPoint )
                LoadData_H_PurchaseNPoint();

            else if( xtc_PurchaseHistory.SelectedTabPage == xtp_H_ProductItems) 
                LoadData_H_ProductItems();

            else if( xtc_PurchaseHistory.SelectedTabPage == xtp_H_Transaction ) 
                LoadData_H_Transaction();
        }

        void LoadData_H_PurchaseNPoint()
        {
            // A null Tag means the All choice. MinValue to MaxValue then makes the BETWEEN cover
            // every date.
            var range = (PxDate.DateRanges)bsi_H_DateRange.Tag;
            DateTime start = DateTime.MinValue;
            DateTime end = DateTime.MaxValue;
            if (range != null)
            {
                start = range.StartDate;
                end = range.EndDate;
            }
            // RowNo orders rows by date, branch name and DocType descending. Balance is the
            // running sum of Point up to each RowNo, taken before the final WHERE drops rows with
            // zero purchase and zero point. It only counts rows inside the range: points 10, -4
            // and 0 give balances 10, 6 and 6, and the last row is hidden. Point_IN holds
            // non-negative points, and Point_OU holds the absolute value of negative ones.
            var sql = @"
                WITH Purchase as 
                (
                    SELECT	ROW_NUMBER() OVER(ORDER BY PN.ADate,BH.TBHName,PN.DocType DESC) RowNo, 
                            PN.CT_Id, PN.BH_Id, PN.ADate, BH.TBHName BHName, PN.DocType, PN.Remark, PN.Purchase, PN.Point,
	                        CASE WHEN PN.Point >= 0 THEN Point		ELSE NULL END Point_IN,
	                        CASE WHEN PN.Point <  0 THEN Abs(Point) ELSE NULL END Point_OU
                    FROM	MAS_CT_PN PN LEFT OUTER JOIN MAS_BH BH ON BH.Id = PN.BH_Id	
                    WHERE   PN.CT_Id = " + CustomerId + " AND ADate BETWEEN " + PxSQL.ToValues(start) + " AND " + PxSQL.ToValues(end) + @"
                )	
                SELECT	P1.*, (SELECT SUM(Point) FROM Purchase P2 WHERE P2.RowNo <= P1.RowNo) Balance
                FROM	Purchase P1
                WHERE   P1.Purchase <> 0 OR P1.Point <> 0
                ORDER	BY P1.RowNo ";
            table_H_PN = PxBaseMas.Data.GetDataTable(sql, "MAS_CT_PN");
            grid_H_PN.DataSource = table_H_PN;
        }

        void lc_AddPurchaseNPoint_Click(object sender, EventArgs e)
        {
            frmAddEditPurchaseNPoint frm = new frmAddEditPurchaseNPoint(table_H_PN);
            // Add returns null when nothing is added. Otherwise the row is posted, and
            // AcceptChanges marks it unchanged so it is not treated as pending again.
            var row = frm.Add(CustomerId);
            if (row != null)
            {
                PxBaseMas.Data.PostDataRow(row);
                row.AcceptChanges();
            }
        }

        void lc_EditPurchaseNPoint_Click(object sender, EventArgs e)
        {
            int iRow = view_H_PN.FocusedRowHandle;
            // Group rows and the new-item row are not data rows, so editing is skipped for them.
            if (!view_H_PN.IsDataRow(iRow))
                return;
            var source = view_H_PN.GetDataRow(iRow);
            frmAddEditPurchaseNPoint frm = new frmAddEditPurchaseNPoint(table_H_PN);
            if (frm.Edit(source))
            {
                PxBaseMas.Data.PostDataRow(source);
                source.AcceptChanges();
            }
        }

        void view_H_PN_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = view_H_PN.GetDataRow(e.RowHandle);
            // Rows with DocType MAN or *ADD are drawn in Sienna. Selected rows keep the default
            // colour so the selection stays readable.
            if( PxConvert.ToString(row["DocType"]) == "MAN" ||
                PxConvert.ToString(row["DocType"]) == "*ADD" )
            {
                if (!view_H_PN.IsRowSelected(e.RowHandle))
                    e.Appearance.ForeColor = Color.Sienna;
            }
        }

        void LoadData_H_ProductItems()
        {
            // grid_H_MP.Tag holds the customer the cached table belongs to. A different CustomerId
            // forces a reload.
            if (grid_H_MP.Tag != null && PxConvert.ToInt32(grid_H_MP.Tag) == CustomerId)
                return;
            // Calls sp_Rep_Sales for every branch and this single customer over fixed, very wide
            // date bounds. The date range is applied afterwards in memory by
            // H_ProductItems_FilterByDate.
            var sql = @"

	            DECLARE @TableBH_Id TableTypeBH_Id
	            INSERT	@TableBH_Id SELECT Id FROM MAS_BH
            	
	            DECLARE @TableXX_Id TableTypeXX_Id
	            INSERT	@TableXX_Id VALUES(" + CustomerId + @")

	            DECLARE @TableU_MP	TableTypeU_MP 
            	 
	            DECLARE	@Table TABLE
	            (
		            BH_Id		int,  
		            DocDate		date,
		            TBHName		varchar(20), 
		            EBHName		varchar(20), 
		            CT_Id		int,
		            TCTName		varchar(100), 
		            ECTName		varchar(60), 
		            MP_Id		int,
		            BC_Id		int,
		            UM_Id		int,
		            UMRatio		decimal(19,6),
		            Price		decimal(19,6),		
		            MPType		int,
		            MPCode		varchar(20),
		            BCCode		varchar(20),
		            TMPName		varchar(100),
		            EMPName		varchar(100),				
		            TUMName		varchar(100),
		            EUMName		varchar(100),		   
		            Qty			decimal(19,6), 
		            Total		decimal(19,6),
		            Discount	decimal(19,6), 
		            Net			decimal(19,6),
		            Val			decimal(19,6)
	            )	
	            INSERT	@Table
	            EXEC	[sp_Rep_Sales] '2000.1.1','3000.12.31', @TableBH_Id, @TableXX_Id, @TableU_MP, 'SummaryBy=Customer_Date_Sku'
	            SELECT	DocDate,TBHName BHName,MPCode,TMPName MPName,BCCode,MPType,TUMName UMName,UMRatio,Qty,Net FROM @Table ";
            table_H_MP = PxBaseMas.Data.GetDataTable(sql);
            H_ProductItems_FilterByDate();
            // Tag is set only after loading and filtering succeed, so a failed query leaves the
            // cache marked as not loaded.
            grid_H_MP.Tag = CustomerId;
        }

        void H_ProductItems_FilterByDate()
        {
            // When the cache is empty, loading also applies the filter, so this returns right away
            // to avoid filtering twice.
            if (table_H_MP == null)
            {
                LoadData_H_ProductItems();
                return;
            }
            var range = (PxDate.DateRanges)bsi_H_DateRange.Tag;
            if (range == null)
            {
                grid_H_MP.DataSource = table_H_MP;
            }
            else
            {
                string filter = "DocDate >= '" + range.StartDate.ToString() + "' AND DocDate <= '" + range.EndDate.ToString() + "'";

                // Builds the DocDate bounds from DateTime.ToString in the current culture and
                // sorts by DocDate. ToTable returns a separate copy, so table_H_MP keeps all rows
                // for later ranges.
                DataTable dtView = new DataView(table_H_MP, filter, "DocDate", DataViewRowState.CurrentRows).ToTable();
                grid_H_MP.DataSource = dtView;
            }
            grid_H_MP.RefreshDataSource();
        }

        void LoadData_H_Transaction()
        {
            if (grid_H_TS.Tag != null && PxConvert.ToInt32(grid_H_TS.Tag) == CustomerId)
                return;
            // Joins bill headers to their items, keeping only bills with AbbStatus 'N' and items
            // that are neither voided nor ItemAu. Net adds PR_Net, with null read as 0. Discount
            // is that Net minus Qty*Price: Qty 2 at Price 100 with Net 180 and no PR_Net gives
            // Discount -20. The name columns follow PxResource.Prefix.
            var sql = @"
    	        SELECT  PT.CT_Id, PT.BH_Id, PT.AbbDate, PT.TMCode+PT.AbbNo AS BillNo, PI.ItemNo, PI.MP_ID, PI.BC_Id,   
      	                PI.Qty, PI.Price, (PI.Net+ISNULL(PI.PR_Net,0)) - (PI.Qty*PI.Price) AS Discount, PI.Net+ISNULL(PI.PR_Net,0) Net, PI.Point,                                   
      	                MP.MPCode, BC.BCCode, MP." + PxResource.Prefix + @"MPName MPName, BH." + PxResource.Prefix + @"BHName BHName
      	          FROM  POS_PT PT, POS_PI PI                                                                                        
      	                LEFT OUTER JOIN MAS_MP    MP ON MP.ID = PI.MP_ID                                                            
      	                LEFT OUTER JOIN MAS_MP_BC BC ON BC.ID = PI.BC_Id                                                            
      	                LEFT OUTER JOIN MAS_BH    BH ON BH.ID = PI.BH_Id                                                            
      	         WHERE  PT.BH_Id = PI.BH_Id AND PT.AbbDate = PI.AbbDate AND PT.TMCode = PI.TMCode AND PT.AbbNo = PI.AbbNo AND 
      	                PT.AbbStatus = 'N' AND PI.ItemVoided = 'False' AND PI.ItemAu = 'False' AND
                        PT.CT_Id = " + CustomerId + @"      	                                                                            
      	         ORDER BY PT.CT_Id, PT.BH_Id, PT.AbbDate, BillNo, PI.ItemNo                                                       
      	    ";
            table_H_TS = PxBaseMas.Data.GetDataTable(sql);
            H_Transaction_FilterByDate();
            grid_H_TS.Tag = CustomerId;
        }

        void H_Transaction_FilterByDate()
        {
            if (table_H_TS == null)
            {
                LoadData_H_Transaction();
                return;
            }
            var range = (PxDate.DateRanges)bsi_H_DateRange.Tag;
            if (range == null)
            {
                grid_H_TS.DataSource = table_H_TS;
            }
            else
            {
                // Same in-memory filtering as the product items, on AbbDate, leaving table_H_TS
                // complete.
                string filter = "AbbDate >= '" + range.StartDate.ToString() + "' AND AbbDate <= '" + range.EndDate.ToString() + "'";

                DataTable dtView = new DataView(table_H_TS, filter, "AbbDate", DataViewRowState.CurrentRows).ToTable();
                grid_H_TS.DataSource = dtView;
            }
            grid_H_TS.RefreshDataSource();
        }

        /// <summary>
        /// For groups on BillNo, the group text adds the bill's AbbDate in ThaiDateFormat and the
        /// group summary. Groups on other columns keep their default text.
        /// </summary>
        void view_H_TS_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            var info = e.Info as GridGroupRowInfo;
            if (info.Column.FieldName == "BillNo")
            {
                DateTime date = PxConvert.ToDateTime(view.GetGroupRowValue(e.RowHandle, view.Columns["AbbDate"]));
                info.GroupText = info.Column.Caption + ": " + info.GroupValueText + "  ( Date: " + date.ToString(PxFormat.ThaiDateFormat) + " )  " + view.GetGroupSummaryText(e.RowHandle);
            }
        }

        /// <summary>
        /// Applies the current range to all three tabs regardless of which one is visible. The
        /// points tab queries again, and the other two filter their cached tables.
        /// </summary>
        void PurchaseHistoryFilterByDate()
        {
            LoadData_H_PurchaseNPoint();
            H_ProductItems_FilterByDate();
            H_Transaction_FilterByDate();
        }

        void PurchaseHistory_CreateMenuBrowseAround()
        {
            // Each MAS_CT_DT row becomes a browse item, newest S_Date first. The first item then
            // becomes the default range.
            var tb = PxBaseMas.Data.GetDataTable("SELECT * FROM MAS_CT_DT ORDER BY S_Date DESC");
            foreach (DataRow row in tb.Rows )
            {
                var range = new PxDate.DateRanges(PxConvert.ToDateTime(row["S_Date"]), PxConvert.ToDateTime(row["E_Date"]));
                BarButtonItem item = new BarButtonItem(menu.Manager, ""); 
                item.Tag = range;
                item.Caption = PxDate.GetDateRangeText(range, PxResource.Language);
                item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                item.ItemClick += bbi_H_Browse_ItemClick;
                // Links are appended without clearing existing ones, so calling this method again
                // adds duplicate items.
                bsi_H_Browse.LinksPersistInfo.Add(new LinkPersistInfo(item));
            }
            if (bsi_H_Browse.LinksPersistInfo.Count > 0)
            {
                bsi_H_DateRange.Tag = bsi_H_Browse.LinksPersistInfo[0].Item.Tag;
                bsi_H_DateRange.Caption = bsi_H_Browse.LinksPersistInfo[0].Item.Caption;
            }
            else
            {
                // With no stored ranges, Tag is null, which the loaders read as all dates.
                bsi_H_DateRange.Tag = null;
                bsi_H_DateRange.Caption = "";
            }
        }

        void bbi_H_Browse_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stores a new DateRanges with the item's dates rather than the item's own object.
            bsi_H_DateRange.Tag = new PxDate.DateRanges(((PxDate.DateRanges)e.Item.Tag).StartDate, ((PxDate.DateRanges)e.Item.Tag).EndDate);
            bsi_H_DateRange.Caption = PxDate.GetDateRangeText((PxDate.DateRanges)e.Item.Tag, PxResource.Language);
            PurchaseHistoryFilterByDate();
        }

        void bbi_H_All_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing the range makes every history tab show all dates.
            bsi_H_DateRange.Tag = null;
            bsi_H_DateRange.Caption = "";
            PurchaseHistoryFilterByDate();
        }

    }
}
