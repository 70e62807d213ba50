/*
 * Runs a shelf-label screen with two lists: the barcodes to print in tableBC, and the saved label
 * layouts, stored as FastReport designs, in tableFX. Items come in from the product barcode picker
 * or from a code typed in the grid. Each committed grid row is posted to the database, and its
 * three free texts are merged into a per-barcode store that refills them when that barcode is
 * added again. The layout buttons create, clone, edit, rename, delete and print layouts. Each
 * layout is bound to tableBC through GetReport or an equivalent block in sbNew_Click.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Forms;
using Elvotor.Resource;

using CustomGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;

namespace Elvotor.Base.Master {
    public partial class frmPrintShelfLabel : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Label list from REC_SF_BC with Price1..Price10 joined in; keyed on BCCode by LoadData,
        /// so Rows.Find detects duplicate barcodes.
        /// </summary>
        DataTable tableBC;
        /// <summary>
        /// Layouts of type fxFormType; each row holds a FormName and the serialized report text in
        /// FormData.
        /// </summary>
        DataTable tableFX;

        /// <summary>
        /// Filters which layouts are loaded and listed, and is written into every layout row this
        /// form creates.
        /// </summary>
        int fxFormType = 0;

        /// <summary>
        /// Runs from the Load handler, so the controls already exist when their texts and grid
        /// captions are replaced with the current language.
        /// </summary>
        void GetAppearanceLanguage() {
            this.Text = PxResource.GetStringReport("PrintShelfLabel");
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeGridColumnCaption(gridBC);
            viewBC.Columns["Text1"].Caption = PxResource.SetText_TH_EN("ข้อความ 1", "Text 1");
            viewBC.Columns["Text2"].Caption = PxResource.SetText_TH_EN("ข้อความ 2", "Text 2");
            viewBC.Columns["Text3"].Caption = PxResource.SetText_TH_EN("ข้อความ 3", "Text 3");
            RepositoryItemImageComboBox combo;
            RepositoryItemCheckedComboBoxEdit check;
            combo = new RepositoryItemImageComboBox();
            check = new RepositoryItemCheckedComboBoxEdit();
        }

        /// <summary>
        /// LoadData must run before Initialize, because Initialize reads viewBC.RowCount to set the
        /// Print button and label count.
        /// </summary>
        public frmPrintShelfLabel() {
            InitializeComponent();
            LoadData("-1");

            Initialize();
        }

        void frmPrintShelfLabel_Load(object sender, EventArgs e) {
            GetAppearanceLanguage();
        }

        /// <summary>
        /// Wires the code-column editor and the grid events, then loads the layouts. Each
        /// RowCountChanged handler is called once by hand so the buttons match the rows that are
        /// already loaded.
        /// </summary>
        void Initialize() {
            gridColumn_MPCode.ColumnEdit = new RepositoryItemButtonEdit();

            RepositoryItemButtonEdit button = new RepositoryItemButtonEdit();
            gridColumn_MPCode.ColumnEdit = button;
            button.CharacterCasing = CharacterCasing.Upper;
            // F4 presses the editor button, which opens the barcode picker through
            // MPCode_ButtonClick.
            button.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F4);
            button.Validating += MPCode_Validating;
            button.ButtonClick += MPCode_ButtonClick;

            viewBC.KeyDown += viewBC_KeyDown;
            viewBC.RowUpdated += viewBC_RowUpdated;
            viewBC.RowCountChanged += viewBC_RowCountChanged;
            viewBC_RowCountChanged(null, new EventArgs());

            // FormType is a number, so it is concatenated directly into the query.
            tableFX = PxBaseMas.Data.GetDataTable("SELECT * FROM REC_LB_FX WHERE FormType = " + fxFormType, "REC_LB_FX");
            gridControlFX.DataSource = tableFX;
            gridControlFX.ForceInitialize();
            viewFX.RowCountChanged += viewFX_RowCountChanged;
            viewFX_RowCountChanged(null, null);

            this.Load += frmPrintShelfLabel_Load;
        }

        /// <summary>
        /// Loads every stored label row, with prices taken from the barcode master; rows with no
        /// master match get null prices.
        /// </summary>
        void LoadData(string bc_id_list) {
            string sql = @"
                    SELECT  R.*,BC.Price1,BC.Price2,BC.Price3,BC.Price4,BC.Price5,BC.Price6,BC.Price7,BC.Price8,BC.Price9,BC.Price10 
                    FROM    REC_SF_BC R LEFT OUTER JOIN MAS_MP_BC BC ON BC.BCCode = R.BCCode ";
            tableBC = PxBaseMas.Data.GetDataTable(sql, "REC_SF_BC");
            // The outer join gives the list no key of its own; its rows are found by barcode.
            tableBC.PrimaryKey = new DataColumn[] { tableBC.Columns["BCCode"] };
            gridBC.DataSource = tableBC;
            gridBC.ForceInitialize();
        }

        /// <summary>
        /// Mirrors one barcode's Text1..Text3 into REC_SF_DX. Blank texts delete the stored row,
        /// and other values update or insert it. For example, Text1 'Sale' with the others null
        /// concatenates to 'Sale' and updates; all three null concatenate to '' and delete. If the
        /// barcode is not in REC_SF_BC, the USING set is empty and nothing changes.
        /// </summary>
        void UpdateIntoDX(string bccode) {
            string sql = @"
                MERGE   REC_SF_DX AS DX
                USING   (SELECT BCCode, Text1, Text2, Text3 FROM REC_SF_BC WHERE BCCode = " + PxSQL.ToValues(bccode) + @") AS BC ON DX.BCCode = BC.BCCode
                WHEN    MATCHED AND ISNULL(BC.Text1,'')+ISNULL(BC.Text2,'')+ISNULL(BC.Text3,'') = '' THEN DELETE
                WHEN    MATCHED THEN UPDATE SET DX.Text1 = BC.Text1, DX.Text2 = BC.Text2, DX.Text3 = BC.Text3
                WHEN    NOT MATCHED THEN INSERT(BCCode,Text1,Text2,Text3) VALUES(BC.BCCode,BC.Text1,BC.Text2,BC.Text3);
                ";
            PxErrorMsg error = PxBaseMas.Db.ExecQuery(sql);
            if (error != null) {
                error.ShowError();
            }
        }

        /// <summary>
        /// Reads back the texts that UpdateIntoDX stored for a barcode; returns the first match or
        /// null.
        /// </summary>
        DataRow GetDxDataRow(string bccode) {
            string sql = @"SELECT  * FROM REC_SF_DX WHERE BCCode = " + PxSQL.ToValues(bccode);
            DataTable table = PxBaseMas.Data.GetDataTable(sql);
            if (table.Rows.Count > 0) {
                return table.Rows[0];
            }
            return null;
        }

        /// <summary>
        /// DataRowCollection.Find searches the table's primary key, so this matches by name only
        /// when that key is FormName.
        /// </summary>
        DataRow GetFxDataRow(string formName) {
            return tableFX.Rows.Find(formName);
        }

        /// <summary>
        /// Builds a report from a saved layout and binds it to the current label list; returns null
        /// when no layout has that name.
        /// </summary>
        FastReport.Report GetReport(string formName) {
            DataRow row = GetFxDataRow(formName);
            if (row != null) {
                FastReport.Report report = new FastReport.Report();
                string formData = PxConvert.ToString(row["FormData"]);
                report.LoadFromString(formData);
                // RegisterData takes a DataSet, and a DataTable can belong to only one DataSet. So
                // tableBC is wrapped once and that same set is reused on later calls.
                if (tableBC.DataSet == null) {
                    DataSet ds = new DataSet();
                    ds.Tables.Add(tableBC);
                }
                report.RegisterData(tableBC.DataSet);
                // Enabling the source by the table name lets the layout's "[REC_SF_BC.Column]"
                // expressions resolve.
                report.GetDataSource(tableBC.TableName).Enabled = true;
                return report;
            }
            return null;
        }

        /// <summary>
        /// Sends the Delete key through the Remove button, so both use the same selection rules.
        /// </summary>
        void viewBC_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                sbRemoveItems.PerformClick();
            }
        }

        /// <summary>
        /// Fires when a grid row is committed. It saves the row, marks all of tableBC unchanged,
        /// then syncs that barcode's texts into REC_SF_DX.
        /// </summary>
        void viewBC_RowUpdated(object sender, RowObjectEventArgs e) {
            if (e.Row != null) {
                DataRow row = ((DataRowView)e.Row).Row;
                if (row != null) {
                    PxErrorMsg error = PxBaseMas.Data.PostDataRow(row);
                    if (error != null) {
                        error.ShowError();
                    }
                    tableBC.AcceptChanges();

                    UpdateIntoDX(PxConvert.ToString(row["BCCode"]));
                }
            }

        }

        /// <summary>
        /// Print is enabled only while there are labels to print.
        /// </summary>
        void viewBC_RowCountChanged(object sender, EventArgs e) {
            int rowCount = viewBC.RowCount;
            sbPrint.Enabled = rowCount > 0;
            labelControl1.Text = string.Format("Total {0:#,##0} Row(s)", viewBC.RowCount);
        }

        void sbAddItems_Click(object sender, EventArgs e) {
            // The picker handler does not read its event args, so null is passed.
            MPCode_ButtonClick(sender, null);
        }

        /// <summary>
        /// When nothing is selected, the focused data row is selected first, so a single Delete
        /// keypress removes it.
        /// </summary>
        void sbRemoveItems_Click(object sender, EventArgs e) {
            if (viewBC.GetSelectedRows().Length == 0 && viewBC.IsDataRow(viewBC.FocusedRowHandle)) {
                viewBC.SelectRow(viewBC.FocusedRowHandle);
            }

            int[] selectedHandles = viewBC.GetSelectedRowsOfDataRow();
            if (selectedHandles.Length == 0) {
                return;
            }

            // DataRow references are taken before anything is removed, because row handles shift
            // as rows leave the view.
            DataRow[] rows = viewBC.GetDataRows(selectedHandles);

            // Data updates are batched so the grid refreshes once. A row whose database delete
            // fails stays in the list.
            viewBC.BeginDataUpdate();
            foreach (DataRow row in rows) {
                PxErrorMsg error = PxBaseMas.Data.DeleteDataRow(row);
                if (error == null)
                    tableBC.Rows.Remove(row);
            }
            tableBC.AcceptChanges();
            viewBC.EndDataUpdate();
        }

        /// <summary>
        /// Adds picked barcodes to the list and skips any already present. The first row fills a
        /// fresh new-item row, or the focused row when one is being edited. Every later row gets
        /// AddNewRow. For example, if A, B and C are picked and B is already listed, A fills the
        /// current row, B is reported, and C (i=2) gets a new row.
        /// </summary>
        void SetRowCellValue(DataRow[] source) {
            Cursor = Cursors.WaitCursor;

            for (int i = 0; i < source.Length; i++) {
                if (tableBC.Rows.Find(PxConvert.ToString(source[i]["BCCode"])) != null) {
                    MessageBox.Show("Barcode: '" + PxConvert.ToString(source[i]["BCCode"]) + "' is already add in the list");
                    continue;
                }

                if (i > 0)
                    viewBC.AddNewRow();
                else if (viewBC.IsNewItemRow(viewBC.FocusedRowHandle) || viewBC.IsEmpty) {
                    if (viewBC.GetRow(viewBC.FocusedRowHandle) == null)
                        viewBC.AddNewRow();
                }

                SetRowCellValue(viewBC.FocusedRowHandle, source[i]);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies one barcode's data into a grid row. Price comes from the column whose name
        /// Branch.PriceX holds, so a value of "Price3" shows that price. Previously stored texts
        /// are restored from REC_SF_DX.
        /// </summary>
        void SetRowCellValue(int rowHandle, DataRow source) {
            int r = rowHandle;
            viewBC.SetRowCellValue(r, "BCCode", source["BCCode"]);
            viewBC.SetRowCellValue(r, "MPCode", source["MPCode"]);
            viewBC.SetRowCellValue(r, "MPName", source["TMPName"]);
            viewBC.SetRowCellValue(r, "Price", source[PxBaseMas.Company.Branch.PriceX]);
            for (int c = 1; c <= 10; c++) {
                string fieldName = "Price" + c;
                viewBC.SetRowCellValue(r, fieldName, source[fieldName]);
            }


            DataRow drDX = GetDxDataRow(PxConvert.ToString(source["BCCode"]));
            if (drDX != null) {
                viewBC.SetRowCellValue(r, "Text1", drDX["Text1"]);
                viewBC.SetRowCellValue(r, "Text2", drDX["Text2"]);
                viewBC.SetRowCellValue(r, "Text3", drDX["Text3"]);
            }

            // Commits the row, which raises RowUpdated, so the row is posted and its texts are
            // merged.
            viewBC.UpdateCurrentRow();
        }

        /// <summary>
        /// Opens the barcode picker; an empty or cancelled pick leaves the list unchanged.
        /// </summary>
        void MPCode_ButtonClick(object sender, ButtonPressedEventArgs e) {
            DataRow[] source = PxBaseMas.Product.Barcode.GetItems(true);

            if (source == null || source.Length == 0)
                return;

            SetRowCellValue(source);
        }

        /// <summary>
        /// Looks up the typed code when the editor loses focus. Quotes are doubled because the text
        /// goes inside SQL string literals. The filters pass an exact MPCode match and a substring
        /// match over the code and both names.
        /// </summary>
        void MPCode_Validating(object sender, CancelEventArgs e) {
            TextEdit edit = (TextEdit)sender;
            string searchData = edit.Text.Trim().Replace("'", "''");

            DataRow[] source = PxBaseMas.Product.Barcode.GetItems(true, "1=1", "MPCode = '" + searchData + "'", "(MPCode Like '%" + searchData + "%' OR TMPName Like '%" + searchData + "%' OR EMPName Like '%" + searchData + "%')");

            // Cancelling keeps focus in the editor until a code that matches something is entered.
            if (source == null || source.Length == 0) {
                e.Cancel = true;
                return;
            }

            SetRowCellValue(source);
            viewBC.FocusedColumn = viewBC.Columns["Price"];
        }

        /// <summary>
        /// Layout actions other than New and Print need at least one layout in the list.
        /// </summary>
        void viewFX_RowCountChanged(object sender, EventArgs e) {
            int rowCount = viewFX.RowCount;
            sbClone.Enabled = rowCount > 0;
            sbEdit.Enabled = rowCount > 0;
            sbRename.Enabled = rowCount > 0;
            sbDelete.Enabled = rowCount > 0;
        }

        /// <summary>
        /// Previews the focused layout filled with the current label list.
        /// </summary>
        void sbPrint_Click(object sender, EventArgs e) {
            int rowHandle = viewFX.FocusedRowHandle;
            string formName = PxConvert.ToString(viewFX.GetRowCellValue(rowHandle, "FormName"));
            FastReport.Report report = GetReport(formName);
            if (report != null) {
                report.Show();
            }
        }

        /// <summary>
        /// Asks for a unique name and builds a default three-across label design. The designer is
        /// then opened, and the layout is saved only if the user confirms. Names are compared
        /// against tableFX in memory.
        /// </summary>
        void sbNew_Click(object sender, EventArgs e) {
            string formName = "";
            DialogResult result = PxForm.InputBox("New Layout", "Name: ", ref formName);
            if (result == System.Windows.Forms.DialogResult.OK) {
                if (GetFxDataRow(formName) != null) {
                    MessageBox.Show(string.Format(PxResource.GetStringMessages("IsAlreadyExists"), formName), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                using (FastReport.Report report = new FastReport.Report()) {
                    string tableName = tableBC.TableName;

                    FastReport.ReportPage page1 = new FastReport.ReportPage();
                    if (tableBC.DataSet == null) {
                        DataSet ds = new DataSet();
                        ds.Tables.Add(tableBC);
                    }
                    report.RegisterData(tableBC.DataSet);
                    report.GetDataSource(tableBC.TableName).Enabled = true;

                    page1.CreateUniqueName();
                    // Margins are set in report units, converted from 0.1 cm each.
                    page1.TopMargin = 0.1f * FastReport.Utils.Units.Centimeters;
                    page1.LeftMargin = 0.1f * FastReport.Utils.Units.Centimeters;
                    page1.RightMargin = 0.1f * FastReport.Utils.Units.Centimeters;
                    page1.BottomMargin = 0.1f * FastReport.Utils.Units.Centimeters;

                    report.Pages.Add(page1);

                    FastReport.DataBand dataBand1 = new FastReport.DataBand();
                    page1.Bands.Add(dataBand1);
                    dataBand1.CreateUniqueName();
                    // Three label columns are filled across each line before moving down; every
                    // data row becomes one label.
                    dataBand1.Columns.Count = 3;
                    dataBand1.Columns.Layout = FastReport.ColumnLayout.AcrossThenDown;
                    dataBand1.DataSource = report.GetDataSource(tableBC.TableName);

                    // bc band properties
                    dataBand1.Height = 3.8f * FastReport.Utils.Units.Centimeters;
                    dataBand1.Width = 6.35f * FastReport.Utils.Units.Centimeters;

                    FastReport.ShapeObject shape1 = new FastReport.ShapeObject();
                    shape1.Name = "Shape1";
                    shape1.Width = 255.15f;
                    shape1.Height = 143.26f;
                    shape1.Border.Color = Color.Firebrick;
                    shape1.Border.Width = 4f;
                    dataBand1.AddChild(shape1);

                    FastReport.TextObject mpcode = new FastReport.TextObject();
                    mpcode.Name = "MPCode";
                    mpcode.Font = new Font("Tahoma", 9.25f);
                    // Square-bracket text is a FastReport expression bound to a column of the
                    // registered table.
                    mpcode.Text = "[" + tableName + ".MPCode]";
                    mpcode.Bounds = new System.Drawing.RectangleF(0 * FastReport.Utils.Units.Centimeters, 0, 5f * FastReport.Utils.Units.Centimeters, 0.5f * FastReport.Utils.Units.Centimeters);
                    mpcode.Top = 9.45f;
                    mpcode.Left = 9.45f;
                    mpcode.Width = 113.4f;
                    mpcode.Height = 18.9f;
                    dataBand1.AddChild(mpcode);

                    FastReport.TextObject text1 = new FastReport.TextObject();
                    text1.Name = "Text1";
                    text1.Font = new Font("Tahoma", 9.75f);
                    text1.Text = "[" + tableName + ".Text1]";
                    text1.Bounds = new System.Drawing.RectangleF(0 * FastReport.Utils.Units.Centimeters, 0, 5f * FastReport.Utils.Units.Centimeters, 0.5f * FastReport.Utils.Units.Centimeters);
                    text1.Top = 9.45f;
                    text1.Left = 132.3f;
                    text1.Width = 113.4f;
                    text1.Height = 18.9f;
                    text1.HorzAlign = FastReport.HorzAlign.Right;
                    dataBand1.AddChild(text1);

                    FastReport.TextObject name = new FastReport.TextObject();
                    name.Name = "MPName";
                    name.Font = new Font("Tahoma", 10f, FontStyle.Bold);
                    name.Text = "[" + tableName + ".MPName]";
                    name.Bounds = new System.Drawing.RectangleF(0 * FastReport.Utils.Units.Centimeters, 0, 5f * FastReport.Utils.Units.Centimeters, 0.5f * FastReport.Utils.Units.Centimeters);
                    name.Top = 37.8f;
                    name.Left = 9.45f;
                    name.Width = 236.25f;
                    name.Height = 22.9f;
                    name.WordWrap = false;
                    dataBand1.AddChild(name);

                    FastReport.Barcode.BarcodeObject barcode = new FastReport.Barcode.BarcodeObject();
                    barcode.Name = "Barcode1";
                    barcode.DataColumn = tableName + ".BCCode";
                    barcode.Text = "[" + tableName + ".BCCode]";
                    barcode.Top = 63.15f;
                    barcode.Left = 9.45f;
                    barcode.Width = 128.75f;
                    barcode.Height = 47.25f;
                    // Code 128 encoding is applied to the BCCode value.
                    barcode.Barcode = new FastReport.Barcode.Barcode128();
                    dataBand1.AddChild(barcode);

                    FastReport.TextObject price = new FastReport.TextObject();
                    price.Name = "Price";
                    price.Font = new Font("Arial Narrow", 20, FontStyle.Bold);
                    price.Text = "[" + tableName + ".Price]";
                    price.Bounds = new System.Drawing.RectangleF(0 * FastReport.Utils.Units.Centimeters, 0, 5f * FastReport.Utils.Units.Centimeters, 0.5f * FastReport.Utils.Units.Centimeters);
                    price.Top = 63.15f;
                    price.Left = 151.2f;
                    price.Width = 94.5f;
                    price.Height = 47.25f;
                    price.HorzAlign = FastReport.HorzAlign.Right;
                    price.VertAlign = FastReport.VertAlign.Center;
                    price.WordWrap = false;
                    price.Format = new FastReport.Format.CustomFormat { Format = "#,##0.00##" };
                    dataBand1.AddChild(price);

                    FastReport.TextObject text2 = new FastReport.TextObject();
                    text2.Name = "Text2";
                    text2.Font = new Font("Tahoma", 10);
                    text2.Text = "[" + tableName + ".Text2]";
                    text2.Bounds = new System.Drawing.RectangleF(0 * FastReport.Utils.Units.Centimeters, 0, 5f * FastReport.Utils.Units.Centimeters, 0.5f * FastReport.Utils.Units.Centimeters);
                    text2.Top = 118.4f;
                    text2.Left = 9.45f;
                    text2.Width = 236.25f;
                    text2.Height = 18.9f;
                    dataBand1.AddChild(text2);

                    // Design opens the designer and blocks until it is closed; the result is read
                    // only after the user confirms the save.
                    report.Design();
                    if (MessageBox.Show(PxResource.GetStringMessages("SaveChanges"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                        string formData = report.SaveToString();

                        DataRow row = tableFX.NewRow();
                        row["FormName"] = formName;
                        row["FormData"] = formData;
                        row["FormType"] = fxFormType;
                        // The row is added to tableFX before posting, so it appears in the layout
                        // grid right away.
                        tableFX.Rows.Add(row);

                        PxErrorMsg error = PxBaseMas.Data.PostDataRow(row);
                        if (error != null) {
                            error.ShowError();
                            return;
                        }
                        tableFX.AcceptChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick an existing layout, then saves an edited copy under a new unique
        /// name. The picker list is re-queried from the database, but the copied design is read
        /// from tableFX by name.
        /// </summary>
        void sbClone_Click(object sender, EventArgs e) {
            frmItemList frm = new frmItemList("Clone Layout From..");
            // ROW_NUMBER gives each name a numeric Id for the picker. For example, names A, B and
            // C get Ids 1, 2 and 3, and a returned Id of 2 maps back to B.
            string sql = "SELECT ROW_NUMBER() OVER(ORDER BY FormName) as Id, FormName FROM REC_LB_FX WHERE FormType = " + fxFormType + " ORDER BY FormName";
            DataTable itemTable = PxBaseMas.Data.GetDataTable(sql);
            frm.TreeList.DataSource = itemTable;

            DevExpress.XtraTreeList.Columns.TreeListColumn column;
            column = frm.TreeList.Columns.Add();
            column.FieldName = "Id";
            column.Visible = false;
            column = frm.TreeList.Columns.Add();
            column.FieldName = "FormName";
            column.VisibleIndex = 1;

            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK) {
                string copyFormName = PxConvert.ToString(frm.TreeList.FindNodeByFieldValue("Id", frm.SelectedValue).GetValue(frm.TreeList.Columns["FormName"]));

                string formName = "";
                DialogResult result = PxForm.InputBox("New Layout", "Name: ", ref formName);
                if (result == System.Windows.Forms.DialogResult.OK) {
                    if (GetFxDataRow(formName) != null) {
                        MessageBox.Show(string.Format(PxResource.GetStringMessages("IsAlreadyExists"), formName), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    FastReport.Report report = GetReport(copyFormName);
                    if (report != null) {
                        report.Design();
                        if (MessageBox.Show(PxResource.GetStringMessages("SaveChanges"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                            string formData = report.SaveToString();

                            DataRow row = tableFX.NewRow();
                            row["FormName"] = formName;
                            row["FormData"] = formData;
                            row["FormType"] = fxFormType;
                            tableFX.Rows.Add(row);

                            PxErrorMsg error = PxBaseMas.Data.PostDataRow(row);
                            if (error != null) {
                                error.ShowError();
                                return;
                            }
                            tableFX.AcceptChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the focused layout in the designer; on confirmation, its FormData is replaced in
        /// the same row.
        /// </summary>
        void sbEdit_Click(object sender, EventArgs e) {
            int rowHandle = viewFX.FocusedRowHandle;
            string formName = PxConvert.ToString(viewFX.GetRowCellValue(rowHandle, "FormName"));

            FastReport.Report report = GetReport(formName);
            if (report != null) {
                report.Design();
                if (MessageBox.Show(PxResource.GetStringMessages("SaveChanges"), PxShare.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    string formData = report.SaveToString();

                    DataRow row = viewFX.GetDataRow(rowHandle);
                    row["FormData"] = formData;

                    PxErrorMsg error = PxBaseMas.Data.PostDataRow(row);
                    if (error != null) {
                        error.ShowError();
                        return;
                    }
                    tableFX.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Renames the focused layout. Finding the same row under the new name is allowed, so
        /// keeping the old name does not raise a duplicate warning.
        /// </summary>
        void sbRename_Click(object sender, EventArgs e) {
            int rowHandle = viewFX.FocusedRowHandle;
            DataRow row = viewFX.GetDataRow(rowHandle);
            string oldName = PxConvert.ToString(viewFX.GetRowCellValue(rowHandle, "FormName"));
            string formName = oldName;
            DialogResult result = PxForm.InputBox("Rename", "Name: ", ref formName);
            if (result == System.Windows.Forms.DialogResult.OK) {
                DataRow data = GetFxDataRow(formName);
                if (data != null && row != data) {
                    MessageBox.Show(string.Format(PxResource.GetStringMessages("IsAlreadyExists"), formName), PxShare.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                row["FormName"] = formName;
                PxErrorMsg error = PxBaseMas.Data.PostDataRow(row);
                if (error != null) {
                    error.ShowError();
                    return;
                }
                tableFX.AcceptChanges();
            }
        }

        /// <summary>
        /// The database delete runs first, and the row leaves tableFX only when that delete reports
        /// no error.
        /// </summary>
        void sbDelete_Click(object sender, EventArgs e) {
            int rowHandle = viewFX.FocusedRowHandle;

            if (viewFX.IsDataRow(rowHandle) && PxForm.ConfirmDelete() == DialogResult.Yes) {
                DataRow row = viewFX.GetDataRow(rowHandle);
                PxErrorMsg error = PxBaseMas.Data.DeleteDataRow(row);
                if (error != null) {
                    error.ShowError();
                    return;
                }

                tableFX.Rows.Remove(row);
                tableFX.AcceptChanges();
            }
        }
    }
}
