/*
 * Backs four parts of the product form: the opening-balance lot grid, the product picture, a
 * tooltip on the price grid, and the drug-label tab with its live sticker preview. The lot grid
 * loads opening-balance rows for the current product from the database, and the grid events fill
 * in new rows, validate them and lock the warehouse of saved rows. The picture and the drug-label
 * text are written into bound data rows, so they are saved with the rest of the form's data. The
 * drug-label preview reads the current branch's details, adds the typed label text, and renders a
 * FastReport sticker into an embedded preview control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using FastReport;
using static Elvotor.Base.Master.PxBaseMas.Company;
using static Elvotor.Base.Master.PxBaseMas.Product;
using Elvotor.Data;
using Elvotor.Resource;
using Elvotor.User;
using Elvotor.Util;

namespace Elvotor.Garmenix.Master
{

    public partial class frmSetMP_Form : XtraForm
    {
        #region LOT_BALANCE

        /// <summary>
        /// Runs only while the lot-balance tab is shown. It skips the query when the grid already
        /// holds rows whose MP_Id matches ProductId. An empty table never matches, so a product
        /// with no rows is queried again each time the tab is opened.
        /// </summary>
        private void LoadDataLotBalance()
        {
            if (xtraTabControl1.SelectedTabPage != xtp_LotBalance) { return; }

            if (gridLOT_BF.DataSource != null)
            {
                DataTable tableInUse = (DataTable)gridLOT_BF.DataSource;
                if (tableInUse.Rows.Count > 0 && tableInUse.Rows[0]["MP_Id"].Equals(ProductId))
                {
                    return;
                }
            }

            var sql = @"
                SELECT  S.DocId,S.DocType,S.ItemId,S.ItemNo,S.WH_Id,S.MP_Id,S.MPType,S.UM_Id,S.DocStatus,
                        S.DocNo,S.DocDate,S.Qty,S.Val 
                FROM    DOC_SX_I S, MAS_WH WH, MAS_BH BH 
                WHERE   S.DocType = 'ST_BF' AND BH.Id = WH.BH_Id AND WH.Id = S.WH_Id AND S.MP_Id = " + ProductId + @"
                ORDER   BY BH.Id, BH." + PxResource.Prefix + @"BHName, WH.WHCode ";

            var dt = Elvotor.Base.Master.PxBaseMas.Data.GetDataTable(sql, "DOC_SX_I");
            // Zero defaults mean a row added through the new-item row starts with Qty and Val at 0
            // rather than DBNull.
            dt.Columns["Qty"].DefaultValue = 0;
            dt.Columns["Val"].DefaultValue = 0;
            gridLOT_BF.DataSource = dt;
        }
        
        /// <summary>
        /// Switches the lot grid and vGridBP together. When editable, it uses row focus, shows a
        /// new-item row at the bottom and a white background. Otherwise it uses cell focus, hides
        /// the new-item row and takes the shared read-only back color.
        /// </summary>
        private void SetEditableOfLotBalance(bool editable)
        {
            Color theColor;
            if (editable)
            {
                viewLOT_BF.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                viewLOT_BF.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                theColor = Color.White;
            }
            else
            {
                viewLOT_BF.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
                viewLOT_BF.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                theColor = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            viewLOT_BF.Appearance.Row.BackColor = theColor;
            viewLOT_BF.Appearance.Empty.BackColor = theColor;

            viewLOT_BF.OptionsBehavior.Editable = editable;
            viewLOT_BF.OptionsSelection.EnableAppearanceFocusedCell = editable;
            viewLOT_BF.OptionsSelection.EnableAppearanceFocusedRow = editable;
            vGridBP.OptionsBehavior.Editable = editable;
        }

        /// <summary>
        /// Relies on the grid's column error state, so it only reflects errors that the row
        /// validation has already set.
        /// </summary>
        private bool ValidateLotBalance()
        {
            return !viewLOT_BF.HasColumnErrors;
        }

        private void viewLOT_BFRowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
        }

        private void viewLOT_BFValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;

            // The && chain stops at the first empty column, so only one error is raised at a time,
            // checked in the order warehouse, quantity, value.
            e.Valid = ValidateNonEmptyColumn(view, view.Columns["WH_Id"], e)
                      && ValidateNonEmptyColumn(view, view.Columns["Qty"], e)
                      && ValidateNonEmptyColumn(view, view.Columns["Val"], e);
        }

        private void viewLOT_BFInvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's own error dialog; the column errors set during validation
            // remain as the feedback.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Returns one more than the largest ItemId in dtLotBalance, or 1 when it has no rows. For
        /// example, ItemIds 1, 3 and 2 give 4.
        /// </summary>
        private int GetNewLOT_BF_ItemId()
        {
            int maxItemId = 0;
            int itemId;
            foreach (DataRow dr in dtLotBalance.Rows)
            {
                itemId = Elvotor.Util.PxConvert.ToInt32(dr["ItemId"]);
                maxItemId = (maxItemId > itemId) ? maxItemId : itemId;
            }
            return maxItemId + 1;
        }

        /// <summary>
        /// A new row takes the warehouse of the first existing row. With no rows it falls back to
        /// the primary warehouse of the current user's branch.
        /// </summary>
        private int GetNewLOT_BF_WH_Id()
        {
            if (dtLotBalance.Rows.Count > 0)
            {
                return Elvotor.Util.PxConvert.ToInt32(dtLotBalance.Rows[0]["WH_Id"]);
            }
            return Elvotor.Base.Master.PxBaseMas.Company.Branch.GetPrimaryWarehouseId(PxUser.CurrentUser.BH_Id);
        }

        private void viewLOT_BFInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;

            view.SetRowCellValue(e.RowHandle, view.Columns["MP_Id"], ProductId);
            // DocId is stored as the negative of ProductId, and DocType is fixed to the
            // opening-balance type that the load query filters on.
            view.SetRowCellValue(e.RowHandle, view.Columns["DocId"], -ProductId);
            view.SetRowCellValue(e.RowHandle, view.Columns["DocType"], "ST_BF");
            int theItemId = GetNewLOT_BF_ItemId();
            view.SetRowCellValue(e.RowHandle, view.Columns["ItemId"], theItemId);
            // ItemId and ItemNo receive the same value from GetNewLOT_BF_ItemId.
            view.SetRowCellValue(e.RowHandle, view.Columns["ItemNo"], theItemId);
            view.SetRowCellValue(e.RowHandle, view.Columns["MPType"], (int)CurrentMPType);
            // The unit comes from the product row's UM_Id_SU column.
            view.SetRowCellValue(e.RowHandle, view.Columns["UM_Id"], CurrentDataRow["UM_Id_SU"]);

            //WH_Id (Initialize WarehouseId)
            view.SetRowCellValue(e.RowHandle, view.Columns["WH_Id"], GetNewLOT_BF_WH_Id());

            view.SetRowCellValue(e.RowHandle, view.Columns["DocStatus"], 1);
        }
        /// <summary>
        /// Keeps the warehouse cell editable only on the new-item row or on rows still in the Added
        /// state. Once a row has been committed, its RowState is no longer Added, so its warehouse
        /// can no longer be changed.
        /// </summary>
        private void viewLOT_BFShowingEditor(object sender, CancelEventArgs e)
        {
            if (viewLOT_BF.FocusedColumn.FieldName == "WH_Id")
            {
                int theRowHandle = viewLOT_BF.FocusedRowHandle;

                if (!viewLOT_BF.IsNewItemRow(theRowHandle))
                {
                    var theDataRow = (DataRow)viewLOT_BF.GetDataRow(theRowHandle);
                    e.Cancel = (theDataRow.RowState != DataRowState.Added);
                }
            }
        }


        #endregion

        #region PX_PICTURE

        /// <summary>
        /// Loads only picture number 1 for the product. If none exists, it adds a blank row
        /// carrying MP_Id and PxNo so the picture editor has a record to bind to. Position 0 points
        /// the binding at that single row.
        /// </summary>
        private void LoadPicture()
        {
            var strSQL = "SELECT * FROM MAS_MP_PX WHERE PxNo = 1 AND MP_Id = " + ProductId;
            dtPicture = Elvotor.Base.Master.PxBaseMas.Data.GetDataTable(strSQL, "MAS_MP_PX");

            if (dtPicture.Rows.Count == 0)
            {
                DataRow dr = dtPicture.NewRow();
                dr["MP_Id"] = ProductId;
                dr["PxNo"] = 1;
                dtPicture.Rows.Add(dr);
            }

            bs_Picture.DataSource = dtPicture;
            bs_Picture.Position = 0;
            PxDataBinding.Binding(pictureEdit, bs_Picture, "Picture");
        }

        private void sbPicture_Browse_Click(object sender, EventArgs e)
        {
            string fileName = PxFile.OpenImageFile(Environment.GetFolderPath(Environment.SpecialFolder.MyComputer));

            // A null file name means the open-file dialog was cancelled.
            if (fileName == null)
            {
                return;
            }

            FileInfo fi = new FileInfo(fileName);
            long size = fi.Length;

            // Files longer than 3072 bytes are rejected with a warning, and nothing is changed.
            if (size > 3072)
            {
                MessageBox.Show(PxResource.SetText_TH_EN("ขนาดของไฟล์รูปภาพที่นำเข้าจะต้องมีขนาดไม่เกิน  3 Kb", "Sorry, Image file size is not greater than 3 Kb.")
                                , PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (fileName != null)
            {
                pictureEdit.EditValue = Image.FromFile(fileName);
                // EndEdit pushes the editor's new image into the bound dtPicture row.
                bs_Picture.EndEdit();
            }
        }

        private void sbPicture_Clear_Click(object sender, EventArgs e)
        {
            pictureEdit.EditValue = null;
            bs_Picture.EndEdit();
        }

        #endregion

        #region FixedSet

        /// <summary>
        /// Shows a tooltip only over vGridBP cells and only for products that are fixed or
        /// non-fixed sets. The text compares the hovered cell's price with the Amount summary of
        /// viewPS.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != vGridBP) { return; }
            if (!IsFixedSet && !IsNonFixedSet) { return; }

            DevExpress.XtraVerticalGrid.VGridControl vGrid = vGridBP;
            ToolTipControlInfo info = new ToolTipControlInfo(null, "");
            VGridHitInfo hitInfo = vGrid.CalcHitInfo(e.ControlMousePosition);
            string tipText = "";
            bool isFromSummary = true;

            if (hitInfo == null || hitInfo.Row == null || hitInfo.CellIndex < 0) { return; }
            if (vGrid == null) { return; }
            if (hitInfo.Row != null && hitInfo.RecordIndex != -1)
            {
                decimal price = Elvotor.Util.PxConvert.ToDecimal(vGrid.GetCellValue(hitInfo.Row, hitInfo.RecordIndex));

                // Zero price or zero total returns early; the zero-total check also avoids
                // dividing by zero on the next line.
                if (price == 0) { return; }

                decimal totalPrice = Elvotor.Util.PxConvert.ToDecimal(viewPS.Columns["Amount"].SummaryItem.SummaryValue);

                if (totalPrice == 0) { return; }

                // Gives the discount from the list total: price 80 against a total of 100 yields
                // 100 - 80 = 20, shown as "20% (80 / 100)" in PxFormat.DecimalFormat.
                decimal percentage = 100 - (price / totalPrice) * 100;
                tipText = percentage.ToString(Elvotor.Util.PxFormat.DecimalFormat) + "% ("
                            + price.ToString(Elvotor.Util.PxFormat.DecimalFormat) + " / "
                            + totalPrice.ToString(Elvotor.Util.PxFormat.DecimalFormat) + ")";

                // Combining the row's visible index and the cell index makes each cell a distinct
                // tooltip object, so the tip refreshes as the mouse moves between cells.
                info.Object = hitInfo.Row.VisibleIndex + "|" + hitInfo.CellIndex;
                info.Text = tipText;
                SuperToolTip _tooltipController = new SuperToolTip();

                if (isFromSummary)
                {
                    ToolTipTitleItem _titleItemSummary = new ToolTipTitleItem();
                    _titleItemSummary.Text = "Discount from List Price";
                    _tooltipController.Items.Add(_titleItemSummary);
                }

                ToolTipTitleItem _titleItemGrid = new ToolTipTitleItem();
                _titleItemGrid.Text = tipText;

                _tooltipController.Items.Add(_titleItemGrid);
                info.SuperTip = _tooltipController;

                if (!string.IsNullOrEmpty(tipText))
                {
                    e.Info = info;
                }
                else
                {
                    e.Info = null;
                }
            }
        }
        #endregion

        #region DRUG LABEL (TAB PAGE)

        /// <summary>
        /// Builds a popup of seven fixed Thai instruction phrases for the drop-down button. Each
        /// phrase's click handler appends its caption to the label text.
        /// </summary>
        private void InitDrugLabel()
        {
            PopupMenu popupMenu = new PopupMenu(barManager);
            List<DevExpress.XtraBars.BarButtonItem> theList = new List<BarButtonItem>();
            BarButtonItem barButtonItem;

            barButtonItem = new BarButtonItem(barManager, "รับประทานครั้งละ .. เม็ด  วันละ .. ครั้ง"); theList.Add(barButtonItem);
            barButtonItem = new BarButtonItem(barManager, "ก่อนอาหาร เช้า กลางวัน เย็น ก่อนนอน"); theList.Add(barButtonItem);
            barButtonItem = new BarButtonItem(barManager, "หลังอาหาร เช้า กลางวัน เย็น ก่อนนอน"); theList.Add(barButtonItem);
            barButtonItem = new BarButtonItem(barManager, "ทุก ๆ .. ชม."); theList.Add(barButtonItem);

            barButtonItem = new BarButtonItem(barManager, "กินยาติดต่อกันจนหมด"); theList.Add(barButtonItem);
            barButtonItem = new BarButtonItem(barManager, "กินยาแล้วอาจจะง่วงนอน"); theList.Add(barButtonItem);
            barButtonItem = new BarButtonItem(barManager, "หลังอาหารทันทีแล้วดื่มน้ำตามมาก ๆ"); theList.Add(barButtonItem);

            foreach (BarButtonItem item in theList)
            {
                popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(item));
                item.ItemClick += new ItemClickEventHandler(DrugLabelAddText_ItemClick);
            }

            dropDownButton_DrugLabelAddText.DropDownControl = popupMenu;
        }

        /// <summary>
        /// Refreshes the preview only when the drug-label tab is selected and a report has already
        /// been shown in the preview control.
        /// </summary>
        private void PreviewDrugLabel()
        {
            if (tabbedControlGroup2.SelectedTabPage == lcg_DrugLabel
                && previewControl_DrugLabel.Report != null)
            {
                sb_DrugLabelPreview_Click(null, new EventArgs());
            }
        }

        private void DrugLabelAddText_ItemClick(object sender, ItemClickEventArgs e)
        {
            Control txtControl = me_DrugLabel;
            // Each chosen phrase goes onto a new line. When the text is empty, the result begins
            // with a line break.
            txtControl.Text += Environment.NewLine + ((e.Item) as DevExpress.XtraBars.BarButtonItem).Caption;
            // Copying the text into the data row at once keeps the stored label in step with the
            // memo.
            currentDataRow["DrugLabel"] = me_DrugLabel.Text;
        }

        private void sb_DrugLabelPreview_Click(object sender, EventArgs e)
        {
            // Yields one row for the current user's branch, with the typed label text embedded as
            // a value through PxSQL.ToValues and a fixed sample customer name for the preview.
            string SQL = @"
                SELECT  TFullName CompanyName, Phone CompanyPhone, 
                        " + PxSQL.ToValues(me_DrugLabel.Text) + @" DrugLabel, 
                        'สมชาย ตัวอย่าง' CustomerName 
                FROM    MAS_BH WHERE Id = " + PxUser.CurrentUser.BH_Id;

            DataSet ds = Elvotor.Base.Master.PxBaseMas.Data.GetDataSet(SQL);
            DataTable dtData = ds.Tables[0];
            // The table is renamed to "Data" so it can be found by that name when the data source
            // is enabled after registration.
            dtData.TableName = "Data";

            Report report = new Report();
            // The sticker layout comes from DrugStore.GetStickerLabelFormData and is loaded as a
            // report definition string.
            String strFormData = DrugStore.GetStickerLabelFormData();
            report.LoadFromString(strFormData);
            report.DoublePass = false;
            report.RegisterData(ds);
            report.GetDataSource(dtData.TableName).Enabled = true;

            // Prepare must run before Show, and Preview is set so the output goes to the embedded
            // preview control instead of a separate window.
            report.Prepare();
            report.Preview = previewControl_DrugLabel;
            report.Show();
        }

        #endregion

        /// <summary>
        /// Standard designer disposal: managed components are released only when disposing is true,
        /// and the base class then disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
