/*
 * Builds the product form's menu and toolbar and carries out the record commands behind them: new,
 * edit, save, delete, close and moving between products. CreateMenuBar wires each bar button to a
 * thin *_ItemClick handler that calls the matching private method, and only back applications get
 * the editing buttons. Save validates, then posts the product row and its dependent tables between
 * BeginTransaction and CommitTransaction; HasErrorResult rolls back on the first failure, and rows
 * are accepted only after the commit. PreviousRecord and NextRecord move focus in the grid of the
 * list form held in PxBaseMas.Product.FormItems and load that row here, and UpdateNavButtonState
 * then enables or disables the arrows.
 */
#region Using
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using FastReport;
using FastReport.Preview;
using FastReport.Utils;
using Elvotor.Base.FingerPrint;
using Elvotor.Base.Master;
using PxMas = Elvotor.Base.Master.PxBaseMas;
using static Elvotor.Base.Master.PxBaseMas;
using Elvotor.Base.Stock;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Forms;
using Elvotor.Resource;
using Elvotor.User;
using Util = Elvotor.Util;
#endregion

namespace Elvotor.Garmenix.Master
{
	public partial class frmSetMP_Form : DevExpress.XtraEditors.XtraForm
    {
        #region Menu Bar
        /// <summary>
        /// Builds the menu and toolbar links and stores the buttons in fields such as buttonSave
        /// and buttonPreviousRecord, so it must run before UpdateNavButtonState or any other code
        /// that reads those fields. Outside a back application this method assigns only the Close
        /// and record arrow buttons.
        /// </summary>
        public void CreateMenuBar()
        {
            // The MenuBar object supplies MenuFile, MenuView and MenuAction, which receive the
            // links below and are attached to mainMenu at the end.
            menu = new PxForm.MenuBar(barManager, mainMenu, tools);
            menu.CreateMenuFileEditViewAction();

            // Right-click popup for the barcode grid; it gets an item and a MouseUp handler only
            // when IsCustom_Dradato is set, so otherwise this method never shows it.
            PopupMenu pm_Barcode = new PopupMenu(barManager);

            if (Data.PxConfigDb.IsCustom_Dradato)
            {
                // The order code panel starts hidden and the check item starts unchecked, so the
                // layout and the check item agree.
                lci_OrderCode.Visibility = LayoutVisibility.Never;
                buttonShowOrderCode.Caption = "Show Supplier Order Code";
                buttonShowOrderCode.Checked = false;
                pm_Barcode.LinksPersistInfo.Add(new LinkPersistInfo(buttonShowOrderCode));

                // Toggling the check item shows or hides the order code panel; when the panel
                // becomes visible, the order codes for the focused barcode's Id are loaded so it
                // shows that barcode's data.
                buttonShowOrderCode.ItemClick += (sender, e) => {
                    lci_OrderCode.Visibility = Util.PxHelper.GetLayoutVisibility((e.Item as BarCheckItem).Checked);

                    if (lci_OrderCode.Visible)
                    {
                        LoadDataOrderCode(Util.PxConvert.ToInt32(viewBC.GetRowCellValue(viewBC.FocusedRowHandle, "Id")));
                    }                    
                };

                // Opens the barcode popup at the screen cursor on a right-click over any row
                // except the new-item row.
                viewBC.MouseUp += (sender, e) => {

                    GridHitInfo info = viewBC.CalcHitInfo(e.Location);

                    if (viewBC.IsNewItemRow(info.RowHandle))
                    {
                        return;
                    }

                    if (e.Button.IsRight())
                    {
                        pm_Barcode.ShowPopup(Control.MousePosition);
                    }                    
                };
            }

            // One variable is reused for each button, and each button is copied to its own field
            // so other code can enable or disable it.
            BarButtonItem newButtonItem;

            if (Util.PxShare.IsBackApplication)
            {
                // New has no factory on MenuBar, so it is built here with its caption, Ctrl+N
                // shortcut, Tag and click handler.
                newButtonItem = new BarButtonItem(menu.Manager, "New Product");
                newButtonItem.Tag = "%AddNewProduct";
                newButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                newButtonItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.N);
                newButtonItem.ItemClick += new ItemClickEventHandler(New_ItemClick);
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem));
                buttonNew = newButtonItem;

                newButtonItem = menu.CreateButtonSave();
                newButtonItem.ItemClick += new ItemClickEventHandler(Save_ItemClick);
                // The true argument to LinkPersistInfo starts a new group, drawing a separator
                // before the link; the pattern of true values decides where separators fall in the
                // File menu and on the toolbar.
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem, true));
                buttonSave = newButtonItem;

                newButtonItem = menu.CreateButtonSaveAndNew();
                newButtonItem.ItemClick += new ItemClickEventHandler(SaveAndNew_ItemClick);
                newButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem));
                // Save and New goes on the toolbar as well as the File menu, while plain Save
                // appears only in the menu.
                tools.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem, true));
                buttonSaveAndNew = newButtonItem;

                newButtonItem = menu.CreateButtonSaveAndClose();
                newButtonItem.ItemClick += new ItemClickEventHandler(SaveAndClose_ItemClick);
                newButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem));
                tools.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem));
                buttonSaveAndClose = newButtonItem;

                newButtonItem = menu.CreateButtonEdit();
                newButtonItem.ItemClick += new ItemClickEventHandler(Edit_ItemClick);
                newButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem, true));
                tools.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem));
                buttonEdit = newButtonItem;

                newButtonItem = menu.CreateButtonDelete();
                newButtonItem.ItemClick += new ItemClickEventHandler(Delete_ItemClick);
                menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem, true));
                tools.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem, true));
                buttonDelete = newButtonItem;
            }

            // Close and the two record arrows are added for every application type.
            newButtonItem = menu.CreateButtonClose();
            newButtonItem.ItemClick += new ItemClickEventHandler(Close_ItemClick);
            menu.MenuFile.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem, true));

            // The arrows go into both the View menu and the toolbar; their fields are later
            // switched on and off by UpdateNavButtonState.
            newButtonItem = menu.CreateButtonPreviousRecord();
            newButtonItem.ItemClick += new ItemClickEventHandler(PreviousRecord_ItemClick);
            newButtonItem.PaintStyle = BarItemPaintStyle.Standard;
            menu.MenuView.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem, true));
            buttonPreviousRecord = newButtonItem;

            newButtonItem = menu.CreateButtonNextRecord();
            newButtonItem.ItemClick += new ItemClickEventHandler(NextRecord_ItemClick);
            newButtonItem.PaintStyle = BarItemPaintStyle.Standard;
            menu.MenuView.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem, true));
            tools.LinksPersistInfo.Add(new LinkPersistInfo(newButtonItem));
            buttonNextRecord = newButtonItem;

            // The three top menus are attached last, after their links have been filled.
            mainMenu.ItemLinks.Add(menu.MenuFile);
            mainMenu.ItemLinks.Add(menu.MenuView);
            mainMenu.ItemLinks.Add(menu.MenuAction);
        }

        /// <summary>
        /// The click handlers only forward to the private methods below, which hold the rights
        /// checks and the actual logic.
        /// </summary>
        private void New_ItemClick(object sender, ItemClickEventArgs e)
        {
            New();
        }

        private void Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Edit();
        }

        private void Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save();
        }

        private void SaveAndNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveAndNew();
        }

        private void SaveAndClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveAndClose();
        }

        private void Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            Delete();
        }

        /// <summary>
        /// Close needs no rights check and saves nothing; it closes the form directly.
        /// </summary>
        private void Close_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void PreviousRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            PreviousRecord();
        }

        private void NextRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            NextRecord();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Requires the Add right. In edit mode it delegates to PxBaseMas.Product.NewItem;
        /// otherwise it asks for a product type, and then either hands a fashion set to its own
        /// dialog and closes this form, or appends a fresh row of that type to the product table
        /// and makes it current.
        /// </summary>
        private void New()
        {
            if (!new PxBaseMas.Product.UserRights().CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue.Add))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (editMode)
            {
                PxBaseMas.Product.NewItem();
            }
            else
            {                                
                te_TMPName.Focus();

                PxBaseMas.Product.MPTypes mpType = PxBaseMas.Product.GetNewItemType();

                // When GetNewItemType returns None, the method stops and the current row is left
                // untouched.
                if (mpType == PxBaseMas.Product.MPTypes.None)
                {
                    return;
                }

                // The chosen type is stored in the shared DefaultMPType before either branch below
                // runs.
                PxBaseMas.Product.DefaultMPType = mpType;

                if (mpType == PxBaseMas.Product.MPTypes.FashionSet)
                {
                    // Fashion sets are created in frmSetFS_NewItem; this form waits for that modal
                    // dialog and then closes, so no row is added here.
                    frmSetFS_NewItem frm = new frmSetFS_NewItem();
                    frm.ShowDialog();
                    this.Close();
                    return;
                }

                // The new row comes from the current row's table so it has the same columns; it is
                // added to the table before becoming CurrentDataRow, leaving it in the Added state
                // that Save and Delete test for.
                DataRow newRow = currentDataRow.Table.NewRow();
                PxBaseMas.Product.SetDefaultRowColumnValue(newRow);
                newRow["MPType"] = Util.PxConvert.ToInt32(mpType);
                currentDataRow.Table.Rows.Add(newRow);
                CurrentDataRow = newRow;
            }            
        }

        /// <summary>
        /// Requires the Edit right. An Unchanged row is marked Modified so Save treats it as a
        /// change; rows already Added or Modified keep their state, which matters because Save
        /// assigns a new Id only to Added rows.
        /// </summary>
        private void Edit()
        {
            if (!new PxBaseMas.Product.UserRights().CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue.Edit))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (currentDataRow.RowState == DataRowState.Unchanged)
            { 
                currentDataRow.SetModified();
            }
        }

        /// <summary>
        /// Returns true only when every row was posted and the transaction committed. Order
        /// matters: barcode Ids are assigned first, then the product row is posted and ProductId
        /// read, then the picture, barcodes, order codes, set items, treatment course, formulas,
        /// warranty, groups and balances follow, each child taking MP_Id from ProductId. Any
        /// failure rolls back through HasErrorResult and returns false, leaving the rows in their
        /// changed state.
        /// </summary>
        private bool Save()
        {
            // Validate commits the active editor's pending value to its bound row, so ValidateAll
            // checks current data.
            Validate();

            if (!ValidateAll())
            {
                // This return happens before BeginTransaction, so there is nothing to roll back.
                MessageBox.Show(PxResource.GetStringMessages("CannotSave"), Util.PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            PxBaseMas.Db.BeginTransaction();

            // Only an Added product gets a new Id; an edited product keeps the one it has.
            if (currentDataRow.RowState == DataRowState.Added)
            {
                currentDataRow["Id"] = PxBaseMas.Product.GetNewId(User.PxUser.CurrentUser.BH_Id);
            }

            // Barcode Ids are taken from one starting value and counted up: if GetNewId returns
            // 500 and two barcode rows are Added, they get 500 and 501. Modified rows keep their
            // Id.
            int newBarcodeId = PxBaseMas.Product.Barcode.GetNewId(User.PxUser.CurrentUser.BH_Id);

            foreach (DataRow barRow in dtBarcode.Rows)
            {
                if (barRow.RowState == DataRowState.Added || barRow.RowState == DataRowState.Modified)
                {                                                            
                    if (barRow.RowState == DataRowState.Added)
                    {                        
                        // With order codes loaded, each new barcode's temporary Id is replaced and
                        // every order code row pointing at it is repointed, so the link survives:
                        // a barcode held as Id 7 becomes 500, and order codes with BC_Id 7 get
                        // BC_Id 500.
                        if (PxConfigDb.IsCustom_Dradato && dtOrderCode != null)
                        {
                            int ediBC_Id = Util.PxConvert.ToInt32(barRow["Id"]);
                            barRow["Id"] = newBarcodeId++;
                            int newBC_Id = Util.PxConvert.ToInt32(barRow["Id"]);

                            foreach (DataRow dr in dtOrderCode.Rows)
                            {
                                if (Util.PxConvert.ToInt32(dr["BC_Id"]) == ediBC_Id)
                                {
                                    dr["BC_Id"] = newBC_Id;
                                }
                            }

                            // Skips the plain assignment below, which would take a second Id and
                            // break the link just made.
                            continue;
                        }

                        barRow["Id"] = newBarcodeId++;
                    }                                                                           
                }
            }            

            if (this.IsFashion)
            {
                // Fashion products build FXCode from px_FS_MDCode, px_FS_CLCode and px_FS_Size
                // joined by dashes, so A, B and L give A-B-L, and three empty values give two bare
                // dashes.
                currentDataRow["FXCode"] = Util.PxConvert.ToString(px_FS_MDCode.EditValue) + "-" + Util.PxConvert.ToString(px_FS_CLCode.EditValue) + "-" + Util.PxConvert.ToString(px_FS_Size.EditValue);
            }

            // BC_Id_DF is set after the barcode renumbering above, so an Id taken from dtBarcode
            // here is the final one rather than the temporary one.
            int primaryRowId = GetIsPrimaryBarcode();
            currentDataRow["BC_Id_DF"] = primaryRowId;

            // When UM_Id_BU is empty its ratio is cleared too, so no ratio is stored without a
            // unit.
            if (currentDataRow["UM_Id_BU"] == DBNull.Value)
                currentDataRow["UM_Id_BU_UMRatio"] = DBNull.Value;

            // The product row is posted before any child row, so its Id exists when the children
            // reference it through MP_Id.
            if (HasErrorResult(PxBaseMas.Data.PostDataRow(currentDataRow)))
            {
                return false;
            }

            ProductId = Util.PxConvert.ToInt32(currentDataRow["Id"]);

            // Expects dtPicture to hold at least one row and handles only the first. EndEdit
            // commits pending edits first; a changed picture is then posted, while a picture set
            // to DBNull deletes the stored row.
            DataRow pictureRow = dtPicture.Rows[0];
            if (pictureRow.RowState != DataRowState.Unchanged)
            {
                pictureRow["MP_Id"] = ProductId;
                pictureRow.EndEdit();

                if (pictureRow["Picture"] != DBNull.Value)
                {
                    if (HasErrorResult(PxBaseMas.Data.PostDataRow(pictureRow)))
                    {
                        return false;
                    }
                }
                else
                {
                    if (HasErrorResult(PxBaseMas.Data.DeleteDataRow(pictureRow)))
                    {
                        return false;
                    }
                }
            }

            // Second pass over the barcodes: now that ProductId is known, each new or changed
            // barcode gets MP_Id and is posted.
            foreach (DataRow barRow in dtBarcode.Rows)
            {
                if (barRow.RowState == DataRowState.Added || barRow.RowState == DataRowState.Modified)
                {
                    barRow["MP_Id"] = ProductId;                    

                    if (this.IsNonFixedSet)
                    {
                        // For a non-fixed set, each barcode's Price1 is the current summary value
                        // of the Amount column in the set items grid.
                        barRow["Price1"] = viewPS.Columns["Amount"].SummaryItem.SummaryValue;
                    }

                    // With the barcode unit column hidden, the unit cannot be chosen per barcode,
                    // so it follows the product's UM_Id_SU.
                    if (!gridColumn_BC_UM_Id.Visible)
                    {
                        barRow["UM_Id"] = currentDataRow["UM_Id_SU"];
                    }

                    if (HasErrorResult(PxBaseMas.Data.PostDataRow(barRow)))
                    {
                        return false;
                    }
                }                
            }

            if (PxConfigDb.IsCustom_Dradato && dtOrderCode != null)
            { 
                // Order code Ids are counted up from one GetNewId value, like the barcode Ids;
                // their BC_Id values were already remapped in the first barcode pass.
                int newOrderCodeId = PxBaseMas.Product.OrderCode.GetNewId(User.PxUser.CurrentUser.BH_Id);

                foreach (DataRow dr in dtOrderCode.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dr["Id"] = newOrderCodeId++;
                        }

                        if (HasErrorResult(PxBaseMas.Data.PostDataRow(dr)))
                        {
                            return false;
                        }
                    }
                }
            }

            // Set items, treatment course, formula and warranty rows are posted only while their
            // layout group is visible; rows in a hidden group are not posted and keep their state.
            if (Util.PxHelper.GetLayoutVisible(lcg_ProductSetItem.Visibility))
            { 
                foreach (DataRow dr in dtProductSet.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        dr["MP_Id"] = ProductId;

                        if (HasErrorResult(PxBaseMas.Data.PostDataRow(dr)))
                        {
                            return false;
                        }
                    }
                }
            }

            if (Util.PxHelper.GetLayoutVisible(lcg_TreatmentCourseItem.Visibility)) 
            { 
                foreach (DataRow dr in dtTreatmentCourse.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        dr["MP_Id"] = ProductId;

                        if (HasErrorResult(PxBaseMas.Data.PostDataRow(dr)))
                        {
                            return false;
                        }
                    }
                }
            }

            if (Util.PxHelper.GetLayoutVisible(lcg_RawMaterialFormulas.Visibility))
            { 
                foreach (DataRow dr in dtRawMaterialFormulas.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        dr["MP_Id"] = ProductId;

                        if (HasErrorResult(PxBaseMas.Data.PostDataRow(dr)))
                        {
                            return false;
                        }
                    }
                }
            }

            if (Util.PxHelper.GetLayoutVisible(lcg_SN_Warranty.Visibility))
            {
                // newBarcodeId is reused here as the counter for warranty Ids, starting from
                // SN_Warranty.GetNewId.
                newBarcodeId = PxMas.Product.SN_Warranty.GetNewId(User.PxUser.CurrentUser.BH_Id);

                foreach (DataRow dr in dtSN_Warranty.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dr["Id"] = newBarcodeId++;
                        }

                        dr["MP_Id"] = ProductId;

                        if (HasErrorResult(PxBaseMas.Data.PostDataRow(dr)))
                        {
                            return false;
                        }
                    }
                }
            }

            // ProductGroupSaving returns a PxErrorMsg just as PostDataRow does, so it shares the
            // same rollback path.
            if (HasErrorResult(ProductGroupSaving()))
            {
                return false;
            }            

            // The balance tables may be null; they are posted only when they have been loaded.
            if (dtStockBalance != null) 
            { 
                foreach (DataRow dr in dtStockBalance.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        dr["MP_Id"] = ProductId;

                        if (HasErrorResult(PxBaseMas.Data.PostDataRow(dr)))
                        {
                            return false;
                        }
                    }
                }
            }

            if (dtLotBalance != null)
            {             
                foreach (DataRow dr in dtLotBalance.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        dr["MP_Id"] = ProductId;

                        if (HasErrorResult(PxBaseMas.Data.PostDataRow(dr)))
                        {
                            return false;
                        }
                    }
                }
            }

            // AcceptChanges runs only after the commit, so on a rollback every row stays Added or
            // Modified and a later Save posts it again.
            PxBaseMas.Db.CommitTransaction();
            currentDataRow.AcceptChanges();

            // The conditions in these acceptance loops match those of the posting loops above, so
            // only rows that were actually posted are accepted.
            foreach (DataRow dr in dtPicture.Rows)
            {
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                {
                    dr.AcceptChanges();
                }
            }

            foreach (DataRow dr in dtBarcode.Rows)
            {
                if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                {
                    dr.AcceptChanges();
                }
            }

            if (PxConfigDb.IsCustom_Dradato && dtOrderCode != null)
            {
                foreach (DataRow dr in dtOrderCode.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        dr.AcceptChanges();
                    }
                }
            }

            if (Util.PxHelper.GetLayoutVisible(lcg_ProductSetItem.Visibility))
            { 
                foreach (DataRow dr in dtProductSet.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        dr.AcceptChanges();
                    }
                }
            }

            if (Util.PxHelper.GetLayoutVisible(lcg_TreatmentCourseItem.Visibility))
            { 
                foreach (DataRow dr in dtTreatmentCourse.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        dr.AcceptChanges();
                    }
                }
            }

            if (Util.PxHelper.GetLayoutVisible(lcg_RawMaterialFormulas.Visibility))
            { 
                foreach (DataRow dr in dtRawMaterialFormulas.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        dr.AcceptChanges();
                    }
                }
            }

            if (Util.PxHelper.GetLayoutVisible(lcg_SN_Warranty.Visibility))
            {
                foreach (DataRow dr in dtSN_Warranty.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        dr.AcceptChanges();
                    }
                }
            }

            ProductGroupAcceptChanges();

            // Stock card processing runs after the commit, and only when at least one balance row
            // was posted; if both balance tables had changes it runs once for each table.
            if (dtStockBalance != null)
            {
                bool processed = false;

                foreach (DataRow dr in dtStockBalance.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        processed = true;
                        dr.AcceptChanges();
                    }
                }

                if (processed)
                {
                    PxBaseStock.StockCardProcess(ProductId, true);
                }
            }

            if (dtLotBalance != null)
            {
                bool processed = false;

                foreach (DataRow dr in dtLotBalance.Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        processed = true;
                        dr.AcceptChanges();
                    }
                }

                if (processed)
                {
                    PxBaseStock.StockCardProcess(ProductId, true);
                }
            }

            UpdateLastSelectedValue();

            UpdateGridView();

            return true;
        }

        private void UpdateLastSelectedValue()
        { 
        }
        
        /// <summary>
        /// A non-null PxErrorMsg means failure: the open transaction is rolled back, the error is
        /// shown, and the caller returns false at once. Because it rolls back, it belongs only
        /// between BeginTransaction and CommitTransaction.
        /// </summary>
        private bool HasErrorResult(PxErrorMsg errMsg)
        {
            if (errMsg != null)
            {
                PxBaseMas.Db.RollbackTransaction();
                errMsg.ShowError();
                return true;
            }

            return false;
        }

        /// <summary>
        /// New runs only after a successful save, so a failed save keeps the unsaved data on
        /// screen.
        /// </summary>
        private void SaveAndNew()
        {
            if (this.Save())
            {
                this.New();
            }
        }

        /// <summary>
        /// The form closes only after a successful save; on failure it stays open with the changes
        /// intact.
        /// </summary>
        private void SaveAndClose()
        {
            if (this.Save())
            {
                this.Close();
            }
        }

        /// <summary>
        /// Requires the Delete right. An Added row was never stored, so it is only removed from
        /// dtProduct and the form closed; a stored row goes through PxBaseMas.Product.Delete, and
        /// the list is refreshed and the form closed only when that returns true.
        /// </summary>
        private void Delete()
        {
            if (!new PxBaseMas.Product.UserRights().CurrentUserHasRight(PxBaseMas.Product.UserRights.ActionValue.Delete))
            {
                PxUser.Alert(PxUser.AlertMessage.NoPermission);
                return;
            }

            if (currentDataRow.RowState == DataRowState.Added)
            {
                dtProduct.Rows.Remove(currentDataRow);
                this.Close();
                return;
            }                        
            
            if (PxBaseMas.Product.Delete(new DataRow[] { currentDataRow }, true))
            {
                UpdateGridView();
                Close();
            }
        }

        /// <summary>
        /// Does nothing without a list form in PxBaseMas.Product.FormItems or when AllowMoveRecord
        /// refuses. Grid focus is first put on this product's row, found by ProductId, so the move
        /// is relative to the product shown here even if the list's focus was changed meanwhile.
        /// </summary>
        private void PreviousRecord()
        {
            if (PxBaseMas.Product.FormItems == null)
                return;

            if (!AllowMoveRecord()) 
            {
                return;
            }

            frmSetMP frmSetMP_ = (PxBaseMas.Product.FormItems as frmSetMP);
            GridView view = frmSetMP_.GridView;

            int rowHandle = view.LocateByValue(0, view.Columns["Id"], ProductId);

            if (view.IsDataRow(rowHandle))
            {
                view.FocusedRowHandle = rowHandle;
            }

            // ClearSelection drops earlier selections, so only the row reached by the move is
            // selected below.
            view.MovePrev();
            view.ClearSelection();            
            rowHandle = view.FocusedRowHandle;

            // Landing on a group row only expands it and loads nothing; the next press moves into
            // the group.
            if (view.IsGroupRow(rowHandle))
            {
                view.ExpandGroupRow(rowHandle);
            }
            else if (view.IsDataRow(rowHandle))
            {
                DataRow dataRow = view.GetDataRow(rowHandle);

                // If another form already shows that product, this form closes and OpenItem is
                // called for the row, rather than showing the same product in two forms.
                if (PxBaseMas.Product.FindForm(Util.PxConvert.ToInt32(dataRow["Id"])) != null)
                {
                    Close();
                    PxBaseMas.Product.OpenItem(dataRow);
                }
                else
                {
                    view.SelectRow(rowHandle);
                    CurrentDataRow = dataRow;
                }
            }

            UpdateNavButtonState();
        }

        /// <summary>
        /// Mirrors PreviousRecord but moves with MoveNext; the same checks, group-row handling and
        /// open-form test apply.
        /// </summary>
        private void NextRecord()
        {
            if (PxBaseMas.Product.FormItems == null)
            {
                return;
            }

            if (!AllowMoveRecord())
            {
                return;
            }

            frmSetMP frmSetMP_ = (PxBaseMas.Product.FormItems as frmSetMP);
            GridView view = frmSetMP_.GridView;

            int rowHandle = view.LocateByValue(0, view.Columns["Id"], ProductId);

            if (view.IsDataRow(rowHandle))
            {
                view.FocusedRowHandle = rowHandle;
            }

            view.MoveNext();
            view.ClearSelection();            
            rowHandle = view.FocusedRowHandle;

            if (view.IsGroupRow(rowHandle))
            {
                view.ExpandGroupRow(rowHandle);
            }
            else if (view.IsDataRow(rowHandle))
            {
                DataRow dataRow = view.GetDataRow(rowHandle);

                if (PxBaseMas.Product.FindForm(Util.PxConvert.ToInt32(dataRow["Id"])) != null)
                {
                    Close();
                    PxBaseMas.Product.OpenItem(dataRow);
                }
                else
                {
                    view.SelectRow(rowHandle);
                    CurrentDataRow = dataRow;
                }
            }

            UpdateNavButtonState();
        }

        /// <summary>
        /// With no list form both arrows are disabled. Otherwise Previous is off on the first row
        /// and on the new-item row, and Next is off on the last row; with focus on the first of ten
        /// rows, only Next is enabled.
        /// </summary>
        private void UpdateNavButtonState()
        {
            if (PxBaseMas.Product.FormItems == null)
            {
                buttonPreviousRecord.Enabled = false;
                buttonNextRecord.Enabled = false;
                return;
            }

            frmSetMP frmSetMP_ = (PxBaseMas.Product.FormItems as frmSetMP);
            GridView view = frmSetMP_.GridView;

            int rowHandle = view.FocusedRowHandle;
            buttonPreviousRecord.Enabled = !view.IsFirstRow && !view.IsNewItemRow(rowHandle);
            buttonNextRecord.Enabled = !view.IsLastRow;
        }
        #endregion
    }
}
