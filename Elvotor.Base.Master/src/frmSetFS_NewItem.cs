/*
 * A three-page wizard that creates new product items (SKUs) for a model code by crossing that
 * model's colors with the sizes of its size group. On the first page the code is validated: an
 * unknown code can be created as a new model, and a changed code reloads the color-by-size matrix
 * on the second page. In that matrix each size cell cycles between unselected and new, and sizes
 * that already have an SKU are shown greyed and cannot be toggled. LoadSKU turns every "new" cell
 * into a generated code for the third page, and Finish rebuilds that list and posts one product
 * row plus one barcode row per SKU.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Elvotor.Data;
using Elvotor.User;
using Elvotor.Util;
using Elvotor.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using Elvotor.Resource;

namespace Elvotor.Base.Master
{
    public partial class frmSetFS_NewItem : XtraForm
    {
        /// <summary>
        /// tableCL_SL holds one row per color plus one int column per size, named "Size_" plus the
        /// size. tableSKU holds the generated SKU list and is replaced on every LoadSKU call.
        /// </summary>
        private DataTable tableCL_SL, tableSKU;
        private System.Drawing.Image checkedImage;
        private System.Drawing.Image checkedLiteGrayImage;
        /// <summary>
        /// These values are stored as plain ints in the Size_ columns of tableCL_SL, and LoadSKU
        /// compares against the literal 2, so renumbering New breaks SKU generation.
        /// </summary>
        private enum SizeCellValue
        {
            UnSelect = 0,
            Exists = 1,
            New = 2
        };

        /// <summary>
        /// Translates control texts from their resource tags, then the column captions of both
        /// grids; it runs from Load.
        /// </summary>
        public void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridCL_SL);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridSKU);
        }

        /// <summary>
        /// The getter trims, so a code of only spaces reads as empty; the setter writes the value
        /// untrimmed.
        /// </summary>
        private string MDCode
        {
            get { return te_MDCode.Text.Trim(); }
            set { te_MDCode.Text = value; }
        }
        public frmSetFS_NewItem()
        {            
            InitializeComponent();
            // Both check images are looked up by key in the shared image collection and used only
            // when size cells are painted.
            checkedImage = new Elvotor.Resource.PxCollection().ImageCollection16.Images["Check"];
            checkedLiteGrayImage = new Elvotor.Resource.PxCollection().ImageCollection16.Images["CheckLiteGray"];
            pxHeadLine1.Text = string.Empty;
            xtc.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtc.SelectedTabPage = xtraTabPage1;
            xtc.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtc_SelectedPageChanged);
            // The handler is attached after the first page is already selected, so it is called
            // once by hand to set the titles and button states for page 1.
            xtc_SelectedPageChanged(null, new DevExpress.XtraTab.TabPageChangedEventArgs(xtc.SelectedTabPage, xtc.SelectedTabPage));
            te_MDCode.Properties.ValidateOnEnterKey = true;
            // Validation is driven by the Enter key and by DoValidate in the Next button, not by
            // focus changes.
            te_MDCode.CausesValidation = false;
            te_MDCode.EditValueChanged += new EventHandler(te_MDCode_EditValueChanged);
            te_MDCode.Validating += new System.ComponentModel.CancelEventHandler(te_MDCode_Validating);
            // Next stays disabled until the code box holds a non-blank value; see
            // te_MDCode_EditValueChanged.
            sb_Next.Enabled = false;
            viewCL_SL.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(viewCL_SL_RowClick);
            viewCL_SL.Click += new EventHandler(viewCL_SL_Click);
            viewCL_SL.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(viewCL_SL_CustomDrawCell);
            Load += new EventHandler(frmSetFS_NewItem_Load);
            Shown += new EventHandler(frmSetFS_NewItem_Shown);
        }

        private void frmSetFS_NewItem_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
        }

        private void frmSetFS_NewItem_Shown(object sender, EventArgs e)
        {
            te_MDCode.Focus();
        }

        private void sb_Back_Click(object sender, EventArgs e)
        {
            // Back is disabled on the first page by xtc_SelectedPageChanged, so the index does not
            // go below zero here.
            xtc.SelectedTabPageIndex -= 1;
        }

        private void sb_Next_Click(object sender, EventArgs e)
        {
            if (xtc.SelectedTabPage == xtraTabPage1)
            {
                // The Validating handler itself switches to page 2 when the code passes, so this
                // assignment repeats that step.
                if (te_MDCode.DoValidate()) { xtc.SelectedTabPage = xtraTabPage2; }
            }
            else { xtc.SelectedTabPageIndex += 1; }
        }

        private void sb_Finish_Click(object sender, EventArgs e)
        {
            // The SKU list is rebuilt here so that Finish pressed on page 2 also sees the latest
            // selection.
            LoadSKU();
            if (viewSKU.RowCount == 0)
            {
                MessageBox.Show(PxResource.SetText_TH_EN("ไม่มีรายการสินค้าที่สร้างใหม่ โปรดตรวจสอบการเลือกสีและขนาด", "No SKU to create. Please verify a selected of color and size"), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Copies of the meta tables give empty rows with the product and barcode schemas; rows
            // are added to them only to build and count what was posted.
            DataTable tableMP = PxBaseMas.Data.GetMetaTable("MAS_MP").Copy();
            DataTable tableMpBarcode = PxBaseMas.Data.GetMetaTable("MAS_MP_BC").Copy();

            // Each SKU is posted straight away as a product row followed by its barcode row. If a
            // post fails, the error is shown and the method returns, so earlier SKUs stay saved
            // and the form stays open.
            foreach (DataRow row in tableSKU.Rows)
            {
                DataRow rowMP = tableMP.NewRow();
                rowMP["MPType"] = 1;
                PxBaseMas.Product.SetDefaultRowColumnValue(rowMP);
                // The fields set after this call overwrite whatever CopyRowData put into rowMP.
                PxBaseMas.Data.CopyRowData(rowMP, row);
                rowMP["StandardCost"] = PxBaseMas.Product.FashionItems.Model.GetDataRow(MDCode)["StandardCost"];
                int mp_id = PxBaseMas.Product.GetNewId(PxUser.CurrentUser.BH_Id);
                // The barcode id is taken before the product is posted, because the product row
                // stores it as its default barcode in BC_Id_DF.
                int bc_id = PxBaseMas.Product.Barcode.GetNewId(PxUser.CurrentUser.BH_Id);
                rowMP["Id"] = mp_id;
                rowMP["MPCode"] = row["MPCode"];
                rowMP["FXCode"] = row["FXCode"];
                DataRow rowModel = PxBaseMas.Product.FashionItems.Model.GetDataRow(MDCode);
                // The item name is the model name, a space and the color name, built once for each
                // of the two name columns.
                rowMP["TMPName"] = PxConvert.ToString(rowModel["TMDName"]) + " " + PxConvert.ToString(row["TCLName"]);
                rowMP["EMPName"] = PxConvert.ToString(rowModel["EMDName"]) + " " + PxConvert.ToString(row["ECLName"]);
                rowMP["BC_Id_DF"] = bc_id;
                tableMP.Rows.Add(rowMP);
                PxErrorMsg err = PxBaseMas.Data.PostDataRow(rowMP);
                if (err != null) { err.ShowError(); return; }
                //---------- Create New Item Barcode -------------------------------
                DataRow rowBC = tableMpBarcode.NewRow();
                rowBC["Id"] = bc_id;
                rowBC["MP_Id"] = mp_id;
                rowBC["BCCode"] = row["MPCode"];
                // Price1 to Price10 are copied from the model onto the barcode.
                for (int i = 1; i <= 10; i++)
                {
                    rowBC["Price" + i.ToString()] = rowModel["Price" + i.ToString()];
                }
                // The barcode uses the model's UM_Id_SU unit with a ratio of 1.
                rowBC["UM_Id"] = rowModel["UM_Id_SU"];
                rowBC["UMRatio"] = 1;
                rowBC["DPrice"] = false;
                rowBC["PriceOnSale"] = false;
                rowBC["Buying"] = true;
                rowBC["Selling"] = true;
                tableMpBarcode.Rows.Add(rowBC);
                err = PxBaseMas.Data.PostDataRow(rowBC);
                if (err != null) { err.ShowError(); return; }
            }
            tableMP.AcceptChanges();
            // This reaches the count message only when every post succeeded, so it equals the
            // number of SKU rows.
            string total = tableMP.Rows.Count.ToString();
            string message = PxResource.SetText_TH_EN("รวม " + total + " รหัสสินค้าที่สร้างใหม่เสร็จสมบูรณ์ คุณต้องการเรียกดูรหัสสินค้าที่สร้างใหม่ทั้งหมดเดี๋ยวนี้หรือไม่?", "Total " + total + " SKU are created. Do you want to open all this new items now?");
            if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (DataRow row in tableMP.Rows) { PxBaseMas.Product.OpenItem(row); }
            }
            Close();
        }

        private void xtc_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == xtraTabPage1)
            {
                // The form Tag holds "%AddNewItem"; removing the first character gives the
                // resource key used for the window title.
                Text = PxResource.GetStringControls(Tag.ToString().Remove(0, 1));
                title.Text = PxResource.GetStringControls("MDCode");
                description.Text = PxResource.SetText_TH_EN("ป้อนรหัสรุ่นสินค้าที่มีอยู่เดิม หรือ รหัสรุ่นสินค้าใหม่", "Enter an Exists or New Model Code.");
            }
            else if (e.Page == xtraTabPage2)
            {
                // On page 2 the title also shows the current model code, such as "(Model
                // Code:AB1)".
                Text = PxResource.GetStringControls(Tag.ToString().Remove(0, 1)) + " (" + PxResource.GetStringControls("MDCode") + ":" + MDCode + ")";
                title.Text = PxResource.GetStringControls("ColorNSize");
                description.Text = PxResource.SetText_TH_EN("เลือกสีและขนาดที่ต้องการสำหรับการสร้างรหัสสินค้าใหม่ โดยการคลิกที่ช่องสีและขนาด หรือคลิกที่พื้นสีในคอลัมน์แรกเพื่อเลือกทุกขนาด", "Select Color and Size by Checked on the cell for create new item of product or Click on color face in the first column to select all size");
            }
            else if (e.Page == xtraTabPage3)
            {
                title.Text = PxResource.GetStringControls("MPCode");
                description.Text = PxResource.SetText_TH_EN("แสดงรหัสสินค้าใหม่ที่จะสร้างตามสีและขนาดที่คุณเลือก", "List SKU to be create from a selected of color and size");
                // The SKU list is rebuilt each time page 3 is entered, so it matches the matrix as
                // last edited.
                LoadSKU();
            }
            // Back is off on the first page, Next is off on the last, and Finish is on only on
            // pages 2 and 3.
            sb_Back.Enabled = xtc.SelectedTabPageIndex > 0;
            sb_Next.Enabled = xtc.SelectedTabPageIndex < xtc.TabPages.Count - 1;
            sb_Finish.Enabled = xtc.SelectedTabPage == xtraTabPage2 || xtc.SelectedTabPage == xtraTabPage3;
        }

        private int GroupSizeId
        {
            get
            {
                // The model row is looked up again on every read, so the value follows the current
                // code in the text box.
                DataRow row = PxBaseMas.Product.FashionItems.Model.GetDataRow(MDCode);
                return PxConvert.ToInt32(row["GroupSizeId"]);
            }
        }

        /// <summary>
        /// Scans the view's data rows in order and returns the handle of the one bound to the given
        /// DataRow. It returns int.MinValue when the row is null or is not found.
        /// </summary>
        private int FindRowHandleByDataRow(DevExpress.XtraGrid.Views.Grid.GridView view, DataRow row)
        {
            if (row != null)
            {
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    if (view.GetDataRow(i) == row) { return i; }
                }
            }
            return int.MinValue;
        }

        private void te_MDCode_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps Next disabled while the trimmed code is empty.
            sb_Next.Enabled = MDCode != string.Empty;
        }

        private void te_MDCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty code sets a NotEmpty error and cancels validation, keeping focus in the
            // box.
            if (MDCode == string.Empty)
            {
                te_MDCode.ErrorText = PxResource.GetStringMessages("NotEmpty");
                e.Cancel = true;
                return;
            }
            else if (!IsExistsModelCode(MDCode))
            {
                // For an unknown code the user is asked to create the model, and only a refusal or
                // a failed creation sets the not-exists error.
                if (!ProcessNewModel())
                {
                    te_MDCode.ErrorText = string.Format(PxResource.GetStringMessages("NotExistsInDatabase"), PxResource.GetStringControls("MDCode") + " '" + MDCode + "' ");
                }
            }
            else { te_MDCode.ErrorText = string.Empty; }
            e.Cancel = te_MDCode.ErrorText != string.Empty;
            // The matrix is reloaded only when the text was edited, so validating an unchanged
            // code again keeps the user's selections.
            if (!e.Cancel && te_MDCode.IsModified) { LoadColorNSize(); }
            if (e.Cancel) { te_MDCode.Focus(); return; }
            // A valid code moves straight to page 2, which is how pressing Enter in the box
            // advances the wizard.
            xtc.SelectedTabPage = xtraTabPage2;
        }
        private bool IsExistsModelCode(string mdcode)
        {
            // A code counts as existing when the model lookup returns a row.
            return PxBaseMas.Product.FashionItems.Model.GetDataRow(mdcode) != null;
        }

        private bool ProcessNewModel()
        {
            string message = string.Format(PxResource.GetStringMessages("IsNotExistsDoYouWantToCreate"), PxResource.GetStringControls("MDCode") + " '" + MDCode + "' ");
            if (MessageBox.Show(message, PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A new model row is built from a copy of the model meta table, filled with
                // defaults and the typed code, and passed to NewItem. A non-null result means it
                // was created.
                DataTable tableMD = PxBaseMas.Data.GetMetaTable(PxBaseMas.Product.FashionItems.Model.TableName).Copy();
                DataRow row = tableMD.NewRow();
                PxBaseMas.Product.FashionItems.Model.SetDefaultRowColumnValue(row);
                row["MDCode"] = MDCode;
                tableMD.Rows.Add(row);
                DataRow drNewMD = PxBaseMas.Product.FashionItems.Model.NewItem(row);
                if (drNewMD != null)
                {
                    // The code returned by NewItem replaces the typed one, in case the saved code
                    // differs.
                    MDCode = PxConvert.ToString(drNewMD["MDCode"]);
                    return true;
                }
            }
            return false;
        }

        private void LoadColorNSize()
        {
            tableCL_SL = PxBaseMas.Product.FashionItems.Color.GetDataTable(MDCode);
            // CLCode is made the key so viewCL_SL_RowClick can find an existing color with
            // Rows.Find.
            tableCL_SL.PrimaryKey = new DataColumn[] { tableCL_SL.Columns["CLCode"] };
            // Size columns left from a previous model are removed from the grid. The loop runs
            // backwards so each removal does not shift columns it has not yet checked.
            for (int i = viewCL_SL.Columns.Count - 1; i >= 0; i--)
            {
                if (viewCL_SL.Columns[i].FieldName.StartsWith("Size_")) { viewCL_SL.Columns.Remove(viewCL_SL.Columns[i]); }
            }

            // Size columns start at visible index 3, after Color, CLCode and CLName. For a size
            // list "S,M,L" this gives Size_S, Size_M and Size_L at indices 3, 4 and 5.
            int col_VisibleIndex = 3;
            string size_list = PxBaseMas.Product.FashionItems.Size.GetSizeList(GroupSizeId);
            string[] sizes = size_list.Split(',');
            foreach (string value in sizes)
            {
                string columnName = "Size_" + value;
                DataColumn dataColumn = new DataColumn(columnName, typeof(int));
                tableCL_SL.Columns.Add(dataColumn);
                DevExpress.XtraGrid.Columns.GridColumn gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn.FieldName = columnName;
                gridColumn.Caption = value;
                gridColumn.OptionsColumn.FixedWidth = true;
                gridColumn.Width = 40;
                gridColumn.Visible = true;
                gridColumn.VisibleIndex = col_VisibleIndex++;
                viewCL_SL.Columns.Add(gridColumn);
            }
            gridCL_SL.DataSource = tableCL_SL;
            gridCL_SL.ForceInitialize();
            viewCL_SL.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            // Existing SKUs are marked only after the grid is bound to the new table.
            CheckedExistsSKU();
        }

        private void CheckedExistsSKU()
        {
            viewCL_SL.BeginDataUpdate();
            // This local table hides the field of the same name, so the SKU list used by LoadSKU
            // and Finish is not touched here.
            DataTable tableSKU = PxBaseMas.Product.FashionItems.SKU.GetDataTable(MDCode);
            // The key on color code and size lets Rows.Find test one cell in a single lookup.
            tableSKU.PrimaryKey = new DataColumn[] { tableSKU.Columns["CLCode"], tableSKU.Columns["Size"] };

            foreach (DataRow color in tableCL_SL.Rows)
            {
                foreach (DataColumn column in tableCL_SL.Columns)
                {
                    string columnName = column.ColumnName;
                     if (columnName.StartsWith("Size_"))
                     {
                         string CLCode = PxConvert.ToString(color["CLCode"]);
                         string Size = columnName.Replace("Size_", "");
                         // A size cell with an existing SKU becomes Exists. DoCellClick never
                         // changes Exists, so these cells cannot be selected again.
                         if (tableSKU.Rows.Find(new object[] { CLCode, Size }) != null) { color[columnName] = (int)SizeCellValue.Exists; }
                    }
                }
            }
            viewCL_SL.EndDataUpdate();
        }

        private void DoCellClick(DevExpress.XtraGrid.Views.Grid.GridView view, System.Drawing.Point pt)
        {
            // The click point is turned into a cell, and clicks outside data cells do nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(pt);
            if (info.InRowCell)
            {
                if (info.Column.FieldName.StartsWith("Size_"))
                {
                    // This toggles UnSelect and New; Exists matches neither branch and is left as
                    // it is.
                    SizeCellValue cellItem = (SizeCellValue) PxConvert.ToInt32(view.GetRowCellValue(info.RowHandle, info.Column));
                    if (cellItem == SizeCellValue.UnSelect)
                    {
                        view.SetRowCellValue(info.RowHandle, info.Column, SizeCellValue.New);
                    }
                    else if (cellItem == SizeCellValue.New)
                    {
                        view.SetRowCellValue(info.RowHandle, info.Column, SizeCellValue.UnSelect);
                    }
                }
                else if (info.Column.FieldName.Equals("Color"))
                {
                    // A click on the color swatch sets every unselected size of that row to New.
                    // It only adds and never clears, and leaves Exists cells alone.
                    foreach (DataColumn column in tableCL_SL.Columns)
                    {
                        string columnName = column.ColumnName;
                        if (columnName.StartsWith("Size_"))
                        {
                            SizeCellValue cellItem = (SizeCellValue)PxConvert.ToInt32(view.GetRowCellValue(info.RowHandle, columnName));
                            if (cellItem == SizeCellValue.UnSelect)
                            {
                                view.SetRowCellValue(info.RowHandle, columnName, SizeCellValue.New);
                            }
                        }
                    }
                }
                // Commits the edited row so that LoadSKU and the cell painting see the new values.
                view.UpdateCurrentRow();
            }
        }

        private void viewCL_SL_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Clicking the new-item row at the top acts as a button that adds every color from the
            // color master not yet in the matrix.
            if (viewCL_SL.IsNewItemRow(e.RowHandle))
            {
                DataRow[] rows = PxBaseMas.Product.FashionItems.Color.GetItems();
                if (rows != null && rows.Length > 0)
                {
                    foreach (DataRow row in rows)
                    {
                        string CLCode = PxConvert.ToString(row["CLCode"]);
                        DataRow foundRow = tableCL_SL.Rows.Find(CLCode);
                        if (foundRow == null) 
                        {
                            // Imported colors have no size values yet, and MoveLast focuses the
                            // last row added.
                            tableCL_SL.ImportRow(row);
                            viewCL_SL.MoveLast();
                        }
                    }
                }
            }
        }

        private void viewCL_SL_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // Click gives no location, so the current mouse position is converted into grid
            // coordinates and hit-tested.
            System.Drawing.Point pt = view.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
            DoCellClick(view, pt);
        }

        private void viewCL_SL_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Color")
            {
                // The Color cell holds an ARGB int, and it is painted as a swatch inset by 2
                // pixels on each side. A cell of 54 by 30 becomes a 50 by 26 rectangle at X+2,
                // Y+2.
                e.DisplayText = string.Empty;
                System.Drawing.Rectangle rect = e.Bounds;
                int space = 2;
                rect.X += space;
                rect.Y += space;
                rect.Width -= (2 * space);
                rect.Height -= (2 * space);
                System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(Elvotor.Util.PxConvert.ToInt32(e.CellValue)));
                e.Graphics.FillRectangle(brush, rect);
                e.Handled = true;
            }
            else if (e.Column.FieldName.StartsWith("Size_"))
            {
                // New cells draw the check image and Exists cells draw the grey check, each
                // centred in the cell. For a cell 40 wide and an image 16 wide, the gap is (40 -
                // 16) / 2 = 12.
                SizeCellValue cellItem = (SizeCellValue) PxConvert.ToInt32(viewCL_SL.GetRowCellValue(e.RowHandle, e.Column));
                if (cellItem == SizeCellValue.New)
                {
                    int x_gap = (e.Bounds.Width - checkedImage.Width)/2;
                    int y_gap = (e.Bounds.Height - checkedImage.Height)/2;
                    e.Graphics.DrawImageUnscaled(checkedImage, e.Bounds.X + x_gap, e.Bounds.Y + y_gap);
                }
                else if (cellItem == SizeCellValue.Exists)
                {
                    int x_gap = (e.Bounds.Width - checkedLiteGrayImage.Width) / 2;
                    int y_gap = (e.Bounds.Height - checkedLiteGrayImage.Height) / 2;
                    e.Graphics.DrawImageUnscaled(checkedLiteGrayImage, e.Bounds.X + x_gap, e.Bounds.Y + y_gap);
                }
                // Set for every size cell, so the default text drawing is skipped and unselected
                // cells stay blank.
                e.Handled = true;
            }
        }

        private void LoadSKU()
        {
            // TOP 0 returns no rows, only an empty table with the five typed columns that the SKU
            // grid and Finish use.
            string sql = "SELECT TOP 0 CAST(null as varchar(20)) MPCode, CAST(null as varchar(40)) FXCode, CAST(null as varchar(50)) CLName, CAST(null as varchar(50)) TCLName, CAST(null as varchar(50)) ECLName";
            tableSKU = PxBaseMas.Data.GetDataTable(sql);
            gridSKU.DataSource = tableSKU;
            viewSKU.BeginDataUpdate();
            foreach (DataRow rowCL_SL in tableCL_SL.Rows)
            {
                foreach (DataColumn column in tableCL_SL.Columns)
                {
                    string columnName = column.ColumnName;
                    // Only cells equal to the int 2, which is New, produce an SKU; Exists,
                    // UnSelect and empty cells are skipped.
                    if (columnName.StartsWith("Size_") && rowCL_SL[columnName].Equals(2))
                    {
                        DataRow newSKU = tableSKU.NewRow();
                        // The code joins the model, color and size with hyphens. Model "AB1",
                        // color "RD" and column "Size_M" give "AB1-RD-M", which is also used as
                        // FXCode.
                        newSKU["MPCode"] = MDCode + "-" + PxConvert.ToString(rowCL_SL["CLCode"]) + "-" + columnName.Replace("Size_", "");
                        newSKU["FXCode"] = newSKU["MPCode"];
                        newSKU["CLName"] = rowCL_SL["CLName"];
                        newSKU["TCLName"] = rowCL_SL["TCLName"];
                        newSKU["ECLName"] = rowCL_SL["ECLName"];
                        tableSKU.Rows.Add(newSKU);
                    }
                }
            }
            viewSKU.EndDataUpdate();
        }
    }
}
