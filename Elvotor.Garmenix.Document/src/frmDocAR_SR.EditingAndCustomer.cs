/*
 * Drives the interactive side of the form: keyboard shortcuts, the item grid, header field
 * validation, binding header editors to the header row, loading the item table and choosing the
 * customer. Item rows live in iTable, which is the grid's data source, while header values sit in
 * hRow and are changed through Doc. Most edits end with Doc.UpdateItemTotal or Doc.UpdateDocTotal
 * so that the totals are recalculated. Every customer change goes through SetCT_Id, which resets
 * the customer fields in one edit block and then refreshes the info panel through GetCustomerInfo.
 * hRow, Doc and DocId must be set before SetControlsBinding and LoadDocItems run, because both
 * read them directly.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Res = Elvotor.Resource.PxResource;
using PxStyle = Elvotor.Util.PxStyle;
using PxConvert = Elvotor.Util.PxConvert;
using PxString = Elvotor.Util.PxString;
using PxDataBinding = Elvotor.Util.PxDataBinding;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;

using Elvotor.Util;
using PxMaster = Elvotor.Base.Master.PxBaseMas;
using PxDoc = Elvotor.Base.Document.PxBaseDoc;
using PxDocAR = Elvotor.Base.Document.PxBaseDocAR;

namespace Elvotor.Garmenix.Document {
    public partial class frmDocAR_SR : DevExpress.XtraEditors.XtraForm {
        #region Form Controls
        /// <summary>
        /// Form-level shortcuts. F12 makes the Excel export menu visible. Escape closes the form
        /// only when the document is not being edited, and marks the key handled so nothing else
        /// reacts to it. Ctrl+T jumps to the date, F8 switches to the first tab and focuses the
        /// item grid, and F7 jumps to the discount text.
        /// </summary>
        private void frmDocAR_SR_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F12) {
                menuExportToExcel.Visibility = BarItemVisibility.Always;
            } else if (!Doc.IsEdit && e.KeyCode == Keys.Escape) {
                e.Handled = true;
                this.Close();
            } else if (e.Control && e.KeyCode == Keys.T) {
                px_DocDate.Focus();
            } else if (e.KeyCode == Keys.F8) {
                xtraTabControl1.SelectedTabPageIndex = 0;
                View.Focus();
            } else if (e.KeyCode == Keys.F7) {
                px_DiscountStr.Focus();
            } else if (e.KeyCode == Keys.F12) {
                me_Remark.Focus();
            }
        }

        /// <summary>
        /// Shows the item popup menu on a right-click over an existing row. The new item row
        /// returns early, so the menu never opens on the blank append row.
        /// </summary>
        private void view_MouseUp(object sender, MouseEventArgs e) {
            GridHitInfo info = View.CalcHitInfo(e.Location);

            if (View.IsNewItemRow(info.RowHandle)) {
                return;
            }

            if (info.InRow || info.InRowCell) {
                if (e.Button == MouseButtons.Right)
                    docItemsPopupMenu.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Insert and Delete are routed to the toolbar buttons only while the document is in edit
        /// mode, no cell editor is open and the focused handle is a data row. A key pressed inside
        /// a cell editor or on the new item row is left to the grid.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e) {
            if (Doc.IsEdit && !View.IsEditing && View.IsDataRow(View.FocusedRowHandle)) {
                if (e.KeyCode == Keys.Insert) {
                    docItemsButtonInsert.PerformClick();
                }
                if (e.KeyCode == Keys.Delete) {
                    docItemsButtonDelete.PerformClick();
                }
            }
        }

        /// <summary>
        /// Paints the row indicator text red whenever the row's Remark is anything other than
        /// DBNull. An empty string still counts as a remark and turns the indicator red.
        /// </summary>
        private void view_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
            if (e.Info.IsRowIndicator){
                if (View.GetRowCellValue(e.RowHandle, "Remark") != DBNull.Value) {
                    e.Info.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Fills defaults for a row started from the grid's new item row. These match
        /// docItemsButtonInsert, except that the button also sets MPType and ListPrice. ItemNo
        /// takes the visible index of the new row.
        /// </summary>
        private void view_InitNewRow(object sender, InitNewRowEventArgs e) {
            int rowHandle = e.RowHandle;

            View.SetRowCellValue(rowHandle, "DocType", Doc.DocParam.DocType);
            View.SetRowCellValue(rowHandle, "DocId", DocId);
            View.SetRowCellValue(rowHandle, "ItemId", PxMaster.GetNewId(iTable, "ItemId")); //SET หลังเพิ่ม Row จริงแล้ว เนื่องจากใช้ GetNewId ด้านบน
            View.SetRowCellValue(rowHandle, "ItemNo", View.GetVisibleIndex(rowHandle));

            View.SetRowCellValue(rowHandle, "BC_Id", -1);
            View.SetRowCellValue(rowHandle, "MP_Id", -1);
            View.SetRowCellValue(rowHandle, "WH_Id", -1);
            View.SetRowCellValue(rowHandle, "Vatable", false);
            View.SetRowCellValue(rowHandle, "GReturn", true);

            View.SetRowCellValue(rowHandle, "UM_Id", -1);
            View.SetRowCellValue(rowHandle, "UMRatio", -1);

            View.SetRowCellValue(rowHandle, "Qty", 1);
            View.SetRowCellValue(rowHandle, "Total", 0);
        }

        /// <summary>
        /// Runs after the grid commits a row and passes the underlying DataRow to Doc.SaveItems
        /// together with the document parameters.
        /// </summary>
        private void view_RowUpdated(object sender, RowObjectEventArgs e) {
            DataRow dr = ((DataRowView)e.Row).Row;
            if (dr != null) {
                Doc.SaveItems(dr, Doc.DocParam);
            }
        }

        /// <summary>
        /// The toggle button's Down state decides whether the HS_DocNo column, which LoadDocItems
        /// builds, is shown.
        /// </summary>
        private void visibleColumn_HS_DocNo_ItemClick(object sender, ItemClickEventArgs e) {
            View.Columns["HS_DocNo"].Visible = ((e.Item as BarButtonItem)).Down;
        }

        /// <summary>
        /// Passes the grid's focused view, which may be a view other than View, to
        /// Doc.EditItemsRemark.
        /// </summary>
        private void docItemsButtonEditRemark_ItemClick(object sender, ItemClickEventArgs e) {
            Doc.EditItemsRemark(gridItems.FocusedView as ColumnView);
        }

        private void docItemsButtonPreviewRemark_ItemClick(object sender, ItemClickEventArgs e) {
            /* ต้อง  Handler กำหนด PreviewFieldName โดยระบุค่าเป็น Column ที่ต้องการแสดง */
            View.OptionsView.ShowPreview = docItemsButtonPreviewRemark.Down;
        }

        /// <summary>
        /// Builds the row directly in iTable rather than through the grid, so view_InitNewRow does
        /// not run and every default is set here. ItemId comes from GetNewId over iTable, and
        /// ItemNo is the focused row's visible index.
        /// </summary>
        private void docItemsButtonInsert_ItemClick(object sender, ItemClickEventArgs e) {
            DataRow newRow = iTable.NewRow();

            newRow["DocType"] = Doc.DocParam.DocType;
            newRow["DocId"] = DocId;
            newRow["ItemId"] = PxMaster.GetNewId(iTable, "ItemId");
            newRow["ItemNo"] = View.GetVisibleIndex(View.FocusedRowHandle);

            newRow["BC_Id"] = -1;
            newRow["MP_Id"] = -1;
            newRow["WH_Id"] = -1;
            newRow["MPType"] = -1;
            newRow["ListPrice"] = 0;
            newRow["Vatable"] = false;
            newRow["GReturn"] = true;
            
            newRow["UM_Id"] = -1;
            newRow["UMRatio"] = -1;
            
            newRow["Qty"] = 1;
            newRow["Total"] = 0;

            // The focused row handle is used as the table position. For example, with handle 2 the
            // new row goes in at index 2 and the old row 2 moves down. With no focused row the
            // handle is negative, and the row is appended at the end.
            iTable.Rows.InsertAt(newRow, View.FocusedRowHandle < 0 ? iTable.Rows.Count : View.FocusedRowHandle);
        }

        /// <summary>
        /// When nothing is selected, the focused row is selected first, so Delete on a single
        /// focused row still removes it. The selected data rows are passed to Doc.DeleteItems, and
        /// the document total is then recalculated.
        /// </summary>
        private void docItemsButtonDelete_ItemClick(object sender, ItemClickEventArgs e) {
            if (View.SelectedRowsCount == 0) {
                View.SelectRow(View.FocusedRowHandle);
            }
            
            int[] rowHandles = View.GetSelectedRowsOfDataRow();
            Doc.DeleteItems(View.GetDataRows(rowHandles), true);
            Doc.UpdateDocTotal();
        }

        /// <summary>
        /// Switches the grid between edit mode and read-only mode. Editable mode uses row focus, a
        /// new item row at the bottom and a white background. Read-only mode uses cell focus, hides
        /// the new item row and takes the read-only back color from the style controller. Row and
        /// empty-area colors change together, so the space below the last row matches the rows.
        /// </summary>
        private void SetEditableOfDocItems(bool editable) {
            Color color;

            if (editable) {
                View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                View.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                color = Color.White;
            } else {
                View.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                View.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                color = PxStyle.GetStyleController().AppearanceReadOnly.BackColor;
            }

            View.Appearance.Row.BackColor = color;
            View.Appearance.Empty.BackColor = color;

            View.OptionsBehavior.Editable = editable;
            View.OptionsSelection.EnableAppearanceFocusedCell = editable;
            View.OptionsSelection.EnableAppearanceFocusedRow = editable;
        }

        /// <summary>
        /// Writes each picked source row into the grid. The first source goes into the focused row,
        /// unless that row is the new item row with no row object yet; in that case AddNewRow runs
        /// first. Every later source always gets a new row. For example, with three sources and
        /// focus on an existing data row, that row is overwritten and two rows are added. The wait
        /// cursor stays up for the whole loop.
        /// </summary>
        private void SetRowCellValue(DataRow[] source) {
            this.Cursor = Cursors.WaitCursor;

            for (int i = 0; i < source.Length; i++) {
                if (i > 0) {
                    View.AddNewRow();
                } else if (View.IsNewItemRow(View.FocusedRowHandle) && View.GetRow(View.FocusedRowHandle) == null) {
                    View.AddNewRow();
                }
                SetRowCellValue(View.FocusedRowHandle, source[i]);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies one product row into the grid row. The description comes from the column named
        /// Res.Prefix + "MPName", ListPrice from the column named by PxDoc.PriceX, and UnitPrice
        /// from Doc.GetCustomerPrice. Qty and Total are reset each time, so a replaced product does
        /// not keep the old quantity.
        /// </summary>
        private void SetRowCellValue(int rowHandle, DataRow source) {
            int handle = rowHandle;

            PxDoc.ProductAlertMessage(source);

            View.SetRowCellValue(handle, "BCCode", source["BCCode"]);
            View.SetRowCellValue(handle, "MPCode", source["MPCode"]);
            View.SetRowCellValue(handle, "BC_Id", source["BC_Id"]);
            View.SetRowCellValue(handle, "MP_Id", source["MP_Id"]);
            View.SetRowCellValue(handle, "Description", source[Res.Prefix + "MPName"]);
            View.SetRowCellValue(handle, "MPType", source["MPType"]);
            View.SetRowCellValue(handle, "ControlSN", source["ControlSN"]);
            View.SetRowCellValue(handle, "ListPrice", source[PxDoc.PriceX]);
            View.SetRowCellValue(handle, "UnitPrice", Doc.GetCustomerPrice(source));
            View.SetRowCellValue(handle, "Vatable", source["Vatable"]);
            View.SetRowCellValue(handle, "UM_Id", source["UM_Id"]);
            View.SetRowCellValue(handle, "UMRatio", source["UMRatio"]);

            View.SetRowCellValue(handle, "Qty", 1);
            View.SetRowCellValue(handle, "Total", 0);
            View.SetRowCellValue(handle, "WH_Id", Doc.GetDefaultWH_Id(handle));

            // A ControlSN item has its Qty overwritten from 1 to 0 before UpdateItemTotal runs, so
            // its total is calculated on a zero quantity. The ControlSN column is also made
            // visible.
            if (PxConvert.ToBoolean(source["ControlSN"])) {
                View.Columns["ControlSN"].Visible = true;
                View.SetRowCellValue(handle, "Qty", 0);
            }

            // Totals are calculated first and the row is committed afterwards, so the saved row
            // already carries the new total.
            Doc.UpdateItemTotal(View);
            View.UpdateCurrentRow();
        }
        
        /// <summary>
        /// Pushes the editor's value into the focused cell while validation is still running.
        /// Without this, UpdateItemTotal would read the old cell value. The item total is
        /// recalculated first, then the document total.
        /// </summary>
        private void rTextEdit_Validating(object sender, CancelEventArgs e) {
            object editValue = (sender as DevExpress.XtraEditors.BaseEdit).EditValue;
            View.SetRowCellValue(View.FocusedRowHandle, View.FocusedColumn, editValue);
            Doc.UpdateItemTotal(View);
            Doc.UpdateDocTotal();
        }

        /// <summary>
        /// Validating the editor as soon as the check box changes posts the new Vatable value
        /// without the user leaving the cell.
        /// </summary>
        private void rCheckEdit_Vatable_CheckedChanged(object sender, EventArgs e) {
            View.ValidateEditor();
        }
        #endregion

        #region te_DocNo, Vattable
        /// <summary>
        /// Checks only in edit mode. If IsExistDocNo reports that the typed number is already taken
        /// for this BH_Id, document parameters and DocId, a message is shown, the editor is set
        /// back to Doc.DocNo, and e.Cancel keeps the focus in the editor.
        /// </summary>
        private void te_DocNo_Validating(object sender, CancelEventArgs e) {
            if (Doc.IsEdit) {
                string docNo = (sender as DevExpress.XtraEditors.TextEdit).Text;
                if (PxDoc.IsExistDocNo(Doc.BH_Id, Doc.DocParam, docNo, DocId)) {
                    //1.รหัสเอกสาร (เลขที่เอกสาร) "xxx" ถูกบันทึกไว้ก่อนหน้านี้แล้ว
                    string msg = string.Format(Res.GetStringControls("DocNo") + Res.GetStringMessages("IsAlreadyExists"), " " + PxString.AddDoubleQuote(docNo) + " ");
                    MessageBox.Show(msg, PxShare.ApplicationName);
                    (sender as DevExpress.XtraEditors.TextEdit).EditValue = Doc.DocNo;
                    e.Cancel = true;
                }                
            }
        }

        /// <summary>
        /// Pushes the VAT type into Doc only when the user changed it in edit mode. The Vatable
        /// column's visibility is updated on every value change and is hidden only for NonVat.
        /// </summary>
        private void icbe_VatType_EditValueChanged(object sender, EventArgs e) {
            if (Doc.IsEdit && icbe_VatType.IsModified) {
                Doc.VatType = PxConvert.ToInt32(icbe_VatType.EditValue);
                icbe_VatType.DoValidate();
            }
            gridColumn_I_Vatable.Visible = !(PxConvert.ToInt32(icbe_VatType.EditValue) == (int)PxMaster.VatTypes.NonVat);
        }
        #endregion

        #region UpdateDetailTotal
        /// <summary>
        /// Shared handler for the amount editors. It reads the bound field name from the editor's
        /// EditValue binding, so each attached editor must have that binding. It writes the value
        /// straight into hRow inside an edit block so that UpdateDocTotal sees the new amount at
        /// once.
        /// </summary>
        private void docAmount_Validating(object sender, CancelEventArgs e) {
            if (Doc.IsEdit) {
                string bindingField = ((sender as DevExpress.XtraEditors.TextEdit)).DataBindings["EditValue"].BindingMemberInfo.BindingField;
                hRow.BeginEdit();
                hRow[bindingField] = (sender as DevExpress.XtraEditors.TextEdit).EditValue;
                hRow.EndEdit();
                
                Doc.UpdateDocTotal();
            }
        }
        #endregion

        #region ValidateAll
        /// <summary>
        /// Outside edit mode there is nothing to check. In edit mode, &amp;&amp; stops at the first
        /// failure, so Net is not checked when DocNo is empty.
        /// </summary>
        private bool ValidateAll() {
            if (!Doc.IsEdit) {
                return true;
            }

            return PxDoc.ValidateNonEmptyEdit(te_DocNo) &&          //รหัสเอกสาร (เลขที่เอกสาร)
                   PxDoc.ValidateNonMinusEdit(te_Net);
        }
        #endregion

        #region Data Controls Binding
        /// <summary>
        /// Binds every header editor to a column of hRow's table through PxDataBinding, keeping the
        /// order the existing comments require.
        /// </summary>
        private void SetControlsBinding() {
            DataTable hasTable = hRow.Table;

            PxDataBinding.Binding(px_DocDate, hasTable, "DocDate"); //ต้อง Binding ก่อน Customer
            PxDataBinding.Binding(te_DocNo, hasTable, "DocNo"); //ต้อง Binding ก่อน Customer
            PxDataBinding.Binding(be_CTName, hasTable, "CTName"); //ต้อง Binding ก่อน Customer
            PxDataBinding.Binding(be_CT_TaxId, hasTable, "CT_TaxId");
            PxDataBinding.Binding(px_CT_BranchId, hasTable, "CT_BranchId");
            PxDataBinding.Binding(cbe_CT_ContactName, hasTable, "CT_ContactName");
            PxDataBinding.Binding(px_ST_Id, hasTable, "ST_Id");
            PxDataBinding.Binding(be_AR_DocNo, hasTable, "AR_DocNo");
            PxDataBinding.Binding(te_AR_RmValue, hasTable, "AR_RmValue");

            PxDataBinding.Binding(icbe_RdebtMethod, hasTable, "RdebtMethod");

            PxDataBinding.Binding(me_Remark, hasTable, "Remark"); //ต้อง Binding หลัง te_DocNo
            PxDataBinding.Binding(te_Reference, hasTable, "Reference"); //ต้อง Binding หลัง te_DocNo

            // --- ส่วนรวม --- ส่วนรวม --- ส่วนรวม --- ส่วนรวม --- ส่วนรวม --- ส่วนรวม --- ส่วนรวม --- ส่วนรวม ---

            PxDataBinding.Binding(te_Qty, hasTable, "Qty");
            PxDataBinding.Binding(te_Subtotal, hasTable, "Subtotal");
            PxDataBinding.Binding(px_DiscountStr, hasTable, "DiscountStr");
            PxDataBinding.Binding(te_DiscountAmt, hasTable, "DiscountAmt");
            PxDataBinding.Binding(te_Total, hasTable, "Total");
            PxDataBinding.Binding(te_Total_Vat, hasTable, "Total_Vat");
            PxDataBinding.Binding(te_RightAmt, hasTable, "RightAmt");
            PxDataBinding.Binding(te_DifAmt, hasTable, "DifAmt");

            // icbe_VatType_EditValueChanged reads this editor's value to decide whether the
            // Vatable item column is shown.
            PxDataBinding.Binding(icbe_VatType, hasTable, "VatType");
            PxDataBinding.Binding(te_VatRate, hasTable, "VatRate");
            PxDataBinding.Binding(te_VatAmt, hasTable, "VatAmt");
            PxDataBinding.Binding(te_Net, hasTable, "Net");
        }
        #endregion

        #region Load Data
        /// <summary>
        /// Loads the item rows of the current DocId with DocType 'AR_SR' from the detail table
        /// named in DocParam, ordered by ItemNo. The left joins add MPCode, BCCode and HS_DocNo,
        /// and the BC source is chosen by PxMaster.GetBC for Doc.BH_Id.
        /// </summary>
        private void LoadDocItems() {
            string tableName = Doc.DocParam.DetailTableName;
            string commonFields = @"
                    I.DocId,
                    I.DocType,
                    I.ItemId,
                    I.ItemNo,
                    I.BC_Id,
                    I.MP_Id,
                    I.Description,
                    I.Remark,
                    I.MPType,
                    I.ControlSN,
                    I.Vatable,
                    I.GReturn,
                    I.UM_Id,
                    I.UMRatio,
                    I.WH_Id,
                    I.ListPrice,
                    I.UnitPrice,
                    I.Qty,
                    I.DiscountStr,
                    I.DiscountAmt,
                    I.Total ";

            // HS_DocNo joins the linked document number and item number with " - ". For example,
            // DocNo "A1" and ItemNo 3 give "A1 - 3". ISNULL only covers the document number.
            string sqlSelect = @"
                SELECT  " + commonFields + @", MP.MPCode, BC.BCCode,
                        ISNULL(HS.DocNo,'') +' - '+ CAST(HS_I.ItemNo AS VARCHAR(10)) HS_DocNo
                FROM    " + tableName + @" I 
                        LEFT OUTER JOIN  DOC_AR_AR HS   ON HS.DocType = 'AR_HS' AND HS.Id = I.Ref_DocId
                        LEFT OUTER JOIN  DOC_SX_I  HS_I ON HS_I.DocType = 'AR_HS' AND HS_I.DocId = I.Ref_DocId AND HS_I.ItemId = I.Ref_ItemId
                        LEFT OUTER JOIN  MAS_MP MP      ON MP.Id = I.MP_Id
                        LEFT OUTER JOIN  " + PxMaster.GetBC(Doc.BH_Id) + @" BC ON (BC.Id = I.BC_Id) 
                WHERE   (I.DocId = " + DocId + ") AND (I.DocType = 'AR_SR')" + @"
                ORDER BY I.ItemNo 
            ";

            iTable = PxDoc.Data.GetDataTable(sqlSelect, tableName);
            // The key over DocId, DocType and ItemId makes the DataTable reject a second row with
            // the same ItemId in this document by throwing an exception.
            iTable.PrimaryKey = new DataColumn[] { iTable.Columns["DocId"], iTable.Columns["DocType"], iTable.Columns["ItemId"] };
            gridItems.DataSource = iTable;
            gridItems.RefreshDataSource();
            // ForceInitialize creates the grid's columns before the next line reads View.Columns.
            gridItems.ForceInitialize();

            // The ControlSN column is shown only when the loaded items include serial-controlled
            // items.
            View.Columns["ControlSN"].Visible = PxDoc.DocItemsSerialNumber.HasControlSNItems(iTable);
        }

        /// <summary>
        /// Refreshes everything that depends on Doc.CT_Id: the info memo lines, the contact name
        /// choices, the branch list's customer and the customer alert shown on the tab control.
        /// </summary>
        private void GetCustomerInfo() {
            me_CustomerInfo.Lines = Doc.GetCustomerInfoText();

            //Customer.ContactName
            PxMaster.Customer.ContactName contactName = new PxMaster.Customer.ContactName(Doc.CT_Id);
            cbe_CT_ContactName.Properties.Items.Assign(contactName.GetComboBoxItemCollection());

            //Customer.Branch
            customerBranchs.CustomerId = Doc.CT_Id;

            //Customer Alert
            PxDocAR.CustomerAlertMessage(Doc.CT_Id, xtraTabControl1);
        }

        /// <summary>
        /// Does nothing when the id is unchanged. Otherwise the name, tax id, branch (-1) and
        /// customer info are reset together inside one hRow edit block. After that the panel is
        /// refreshed, the totals are recalculated and AR_DocNo is removed.
        /// </summary>
        private void SetCT_Id(int ct_id) {
            if (Doc.CT_Id != ct_id) {
                hRow.BeginEdit();
                Doc.CT_Id = ct_id;
                Doc.CTName = string.Empty;
                Doc.CT_TaxId = PxMaster.Customer.GetTaxId(ct_id);
                Doc.CT_BranchId = -1;
                Doc.SetCustomerInfo();
                hRow.EndEdit();

                GetCustomerInfo();
                Doc.UpdateDocTotal();
                RemoveAR_DocNo();

                // The primary contact name is filled in only for a customer other than the default
                // one.
                if (Doc.CT_Id != PxMaster.Customer.DefaultCustomerId) {
                    Doc.CT_ContactName = PxMaster.Customer.ContactName.GetPrimaryContactName(Doc.CT_Id);
                }
            }
        }

        /// <summary>
        /// Opens the customer picker. Returning null or no rows leaves everything unchanged. Only
        /// the first row is used; its name goes into the editor, and SetCT_Id is called only when
        /// the id differs.
        /// </summary>
        private void be_CTName_ButtonClick(object sender, ButtonPressedEventArgs e) {
            DataRow[] items = PxMaster.Customer.GetItems(false);
            if (items == null || items.Length == 0) {
                return;
            }

            be_CTName.Text = items[0][Res.Prefix + "CTName"].ToString();
            if (Doc.CT_Id != PxConvert.ToInt32(items[0]["Id"])) {
                SetCT_Id(PxConvert.ToInt32(items[0]["Id"]));
            }

            cbe_CT_ContactName.Focus();
        }

        /// <summary>
        /// Runs only in edit mode, and only when the user actually typed in the editor.
        /// </summary>
        private void be_CTName_Validating(object sender, CancelEventArgs e) {
            if (Doc.IsEdit && (sender as DevExpress.XtraEditors.TextEdit).IsModified) {
                DevExpress.XtraEditors.TextEdit editor = (DevExpress.XtraEditors.TextEdit)sender;
                string ctName = editor.Text.Trim();
                //*** ง่ายที่สุดคือกำหนดไม่ให้ว่าง    
                if (ctName == string.Empty) {
                    //เนื่องจากอนุญาตให้แก้ไขได้จึงต้อง Update ด้วย
                    hRow.BeginEdit();
                    Doc.SetCustomerInfo();
                    hRow.EndEdit();
                    GetCustomerInfo();
                    return;
                }

                // Single quotes are doubled so that an apostrophe in the typed name does not end
                // the quoted literals in the filter and sort strings.
                string safeName = ctName.Replace("'", "''");
                bool isInactive = false;
                PxMaster.Customer.MemberCardAppearances isMemberCard = PxMaster.Customer.MemberCardAppearances.Columns;
                string filterActive = "1=1";
                // The filter requires an exact match on any of the four name columns. The sort
                // text carries a contains-match on the same columns.
                string filter = "(TCTName = '" + safeName + "' OR ECTName = '" + safeName + "'" +
                                "      OR      TFullName = '" + safeName + "' OR EFullName = '" + safeName + "')";
                string sort = "(TCTName Like '%" + safeName + "%' OR ECTName Like '%" + safeName + "%'" +
                                "    OR      TFullName Like '%" + safeName + "%' OR EFullName Like '%" + safeName + "%')";
                DataRow[] items = PxMaster.Customer.GetItems(isInactive, isMemberCard, filterActive, filter, sort);
                // When no customer matches, validation is cancelled and the focus is kept in the
                // editor, so the user must correct the name.
                if (items == null || items.Length == 0) {
                    e.Cancel = true;
                    editor.Focus();
                    return;
                }

                Doc.CTName = items[0][Res.Prefix + "CTName"].ToString();
                SetCT_Id(PxConvert.ToInt32(items[0]["Id"]));
                
                cbe_CT_ContactName.Focus();
            }
        }

        /// <summary>
        /// Handles a branch change typed in edit mode. -1 restores the customer's default info. The
        /// special default-customer branch id sets CT_BranchNo from that item's BranchNo. Any other
        /// id copies the branch address, phone and fax into the header, but only when the branch
        /// row is found. The info panel is refreshed in every case.
        /// </summary>
        private void px_CT_BranchId_EditValueChanged(object sender, EventArgs e) {
            if (Doc.IsEdit && (sender as DevExpress.XtraEditors.TextEdit).IsModified) {
                DevExpress.XtraEditors.TextEdit editor = (DevExpress.XtraEditors.TextEdit)sender;
                Doc.CT_BranchId = PxConvert.ToInt32(editor.EditValue);
                if (Doc.CT_BranchId == -1) {
                    //ถ้าลบ "สาขา" ต้อง Set Default ตามเดิม
                    Doc.SetCustomerInfo();
                } else if (Doc.CT_BranchId == PxMaster.Customer.Branchs.IdForDefaultCustomerSetBranchItem) {
                    DataRow itemRow = customerBranchs.GetDataRow(Doc.CT_BranchId);
                    string curBranchNo = PxConvert.ToString(itemRow["BranchNo"]);
                    Doc.CT_BranchNo = customerBranchs.SetBranchNoForDefaultCustomerSetBranchItem(curBranchNo, true);
                } else {
                    DataRow drCustomerBranch = PxMaster.Customer.Branchs.GetDataRow(Doc.CT_BranchId);
                    if (drCustomerBranch != null) {
                        Doc.HRow.BeginEdit();
                        Doc.HRow["CT_Addr_Row1"] = drCustomerBranch["Addr_Row1"];
                        Doc.HRow["CT_Addr_Row2"] = drCustomerBranch["Addr_Row2"];
                        Doc.HRow["CT_Addr_Province"] = drCustomerBranch["Addr_Province"];
                        Doc.HRow["CT_Addr_ZipCode"] = drCustomerBranch["Addr_ZipCode"];
                        Doc.HRow["CT_Phone"] = drCustomerBranch["Phone"];
                        Doc.HRow["CT_Fax"] = drCustomerBranch["Fax"];
                        Doc.HRow.EndEdit();
                    }
                }
                GetCustomerInfo();
            }
        }
        #endregion
    }
}
