/*
 * Base window for report screens. It builds the toolbar filter editors (dates, branches,
 * suppliers, customers, products, and so on), switches report text between Thai and English, shows
 * the elapsed run time while a report executes, and offers helpers that style Excel sheets through
 * COM interop. A screen built on this form is expected to add the editors it needs to the tools
 * bar, call StartReport before its query runs and StopReport after it ends, and then read the
 * filters back through the Get… helpers. The chosen report language is held in a static field, so
 * the next report form opened starts with the same language. The pick-list editors fill in-memory
 * key tables. The GetDataTableTypeU_… methods create those tables, and the button handlers add
 * rows to them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices; 
using Microsoft.Office.Interop.Excel;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.Data;
using Elvotor.Base.Master;
using Elvotor.User;

using FastReport;
using System.Data;
using Elvotor.Garmenix.LicenseServer;
using FastReport.Data;
using DataTable = System.Data.DataTable;

namespace Elvotor.Garmenix.Report
{
    /// <summary>
    /// Report screens derive from this form. The toolbar, the status bar with its elapsed-time
    /// label, and the bar manager come from InitializeComponent. Everything else is added by the
    /// derived screen through the Create… methods.
    /// </summary>
    public class frmReportUI : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Left, Right or None for where a total is placed; nothing in this class reads it.
        /// </summary>
        public enum TotalAlignments { Left = 0, Right = 1, None=2 }
        /// <summary>
        /// A classification stored through ReportKind; this class only keeps the value.
        /// </summary>
        public enum ReportKinds { Unknown = 0, General = 1, Extra = 2 }

        /// <summary>
        /// Created by CreateEditReportLanguage. SetReportLanguage reads its EditValue, so it must
        /// exist before the language is changed.
        /// </summary>
        public BarEditItem editReportLanguage;
        /// <summary>
        /// Shared by every report form. SetReportLanguage writes it, and frmReport_Load reads it
        /// back, so a newly opened report starts in the language last chosen on any report form.
        /// </summary>
        public static PxResource.Languages lastSelected_ReportLanguage;
        private PxResource.Languages reportLanguage;
        private ReportKinds reportKind = ReportKinds.Unknown;

        /// <summary>
        /// Appended to the window title by StartReport and removed again by StopReport through a
        /// string Replace. It has to match exactly between the two calls.
        /// </summary>
        public string ExecutingText = " (Executing..)";

        /// <summary>
        /// Set by CreateButtonExecute. StartReport and StopReport enable and disable it, so it must
        /// be created before a report is run.
        /// </summary>
        public BarButtonItem ButtonExecute;
        public BarButtonItem ButtonApplyFilter;    
        /// <summary>
        /// A new timer is created on every StartReport. It fires on a thread-pool thread, which is
        /// why statusTimer_Elapsed marshals back to the UI thread.
        /// </summary>
        private System.Timers.Timer statusTimer;
        /// <summary>
        /// Taken at StartReport. The status label shows the time elapsed since this moment.
        /// </summary>
        private DateTime startTime;
        /// <summary>
        /// Cleared by StartReport; a screen's worker sets it once its query has read rows, and the
        /// screen shows or prints nothing after StopReport while it is false.
        /// </summary>
        protected volatile bool queryOk;

        /// <summary>
        /// Glyph source for the toolbar buttons, which look up their icons by key ("Execute",
        /// "Filter", "ExportToExcel", "Label").
        /// </summary>
        DevExpress.Utils.ImageCollection image16 = new PxCollection().ImageCollection16;

        public Microsoft.Office.Interop.Excel.Application oXL;
        public _Workbook oWB;
        public _Worksheet oWS;
        /// <summary>
        /// The header template methods overwrite oRange as their working range. Don't count on it
        /// keeping a value across calls to those methods.
        /// </summary>
        public Range oRange;

        public int hRow; // header row
        public int sRow, sCol, xRow, xCol, eRow, eCol; // data 
        public int sReportCol, eReportCol; // data
        public int sDataRow, eDataRow, sDataCol, eDataCol;
        public int sRTotalCol, eRTotalCol;
        public int sFTotalRow, eFTotalRow;

        /// <summary>
        /// Excel number formats use up to four sections: positive; negative; zero; text. This one
        /// shows up to four decimals, shows negatives in red, and shows zero as a dash.
        /// </summary>
        public string Const_Qty_Format = "_-* #,##0.####_-;[Red]-#,##0.####_-;_-* \"-\"??_-;_-@_-";
        /// <summary>
        /// Same four-section layout as Const_Qty_Format, but with exactly two decimals, for money
        /// values.
        /// </summary>
        public string Const_Val_Format = "_-* #,##0.00_-;[Red]-#,##0.00_-;_-* \"-\"??_-;_-@_-";
        /// <summary>
        /// Money format with three decimals.
        /// </summary>
        public string Const_Val3p_Format = "_-* #,##0.000_-;[Red]-#,##0.000_-;_-* \"-\"??_-;_-@_-";
        /// <summary>
        /// Ratio format with an "x" suffix. Unlike the others, negatives are not coloured red.
        /// </summary>
        public string Const_UMRatio_Format = "_-* #,##0.####x_-;-#,##0.####x_-;_-* \"-\"??_-;_-@_-";
        public string Const_Percentage_Format = "0.00% ";
        public string Const_Date_Format = "d/M/yyyy "; 
        public string Const_Text_Format = " @ ";

        /// <summary>
        /// Colours are kept as System.Drawing values. The Excel_Set…Color helpers convert them with
        /// ColorTranslator.ToOle, because Excel interop expects OLE colour values.
        /// </summary>
        public Color Const_Column_EventBackColor = Color.FromArgb(255, 255, 192);
        public Color Const_Header_BackColor = Color.FromArgb(238, 236, 255);
        public Color Const_Groups_FontColor = Color.FromArgb(0, 112, 192);
        public Color Const_ColumnQty_FontColor = Color.Blue;

        /// <summary>
        /// Held as object so it can be assigned directly to Excel interop font properties.
        /// </summary>
        public object Const_Data_Font_Name = "Arial";
        public object Const_Data_Font_Size = 9;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Time;
        public DevExpress.XtraBars.BarManager barManager;
        public DevExpress.XtraBars.Bar statusBar;
        public DevExpress.XtraBars.Bar tools;

        /// <summary>
        /// Builds the designer layout, then replaces the bar controller so that every toolbar item
        /// uses the same Tahoma font. Load and KeyDown are hooked here, and KeyPreview lets the
        /// form see key presses before the focused control does.
        /// </summary>
        public frmReportUI()
        {
            InitializeComponent();
            barStaticItem_Time.Caption = "";

            BarAndDockingController controller = new BarAndDockingController();
            barManager.Controller = controller;
            controller.AppearancesBar.ItemsFont = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));

            this.Load += new EventHandler(frmReport_Load);
            this.KeyDown += new KeyEventHandler(frmReportUI_KeyDown);
            this.KeyPreview = true;
        }

        /// <summary>
        /// Virtual so a derived screen can translate its own extra controls. By default it relabels
        /// the form's controls and the bar captions through PxAppearanceLanguage.
        /// </summary>
        public virtual void GetAppearanceLanguage()
        {
            PxAppearanceLanguage.ChangeControlText(this);
            PxAppearanceLanguage.ChangeMenuBarCaption(barManager);
        }
        /// <summary>
        /// Reading returns the stored language. Writing goes through SetReportLanguage, which also
        /// updates the shared last-selected value and the toolbar combo.
        /// </summary>
        public PxResource.Languages ReportLanguage
        { 
            get { return reportLanguage; }
            set { SetReportLanguage(value); }
        }
        /// <summary>
        /// Acts only when the value actually changes. That check ends the loop in which changing
        /// the combo calls this setter, and the setter then writes back to the combo. The combo is
        /// written only if it differs, and it is written as an int because the combo items hold int
        /// values.
        /// </summary>
        private void SetReportLanguage(PxResource.Languages value)
        {
            if (reportLanguage != value)
            { 
                reportLanguage = value;
                lastSelected_ReportLanguage = value;
                if ((PxResource.Languages)editReportLanguage.EditValue != value) { editReportLanguage.EditValue = (int)value; }
            }
        }
        /// <summary>
        /// "T" for Thai and "E" for any other language. Callers prefix it to column names to pick a
        /// language-specific column.
        /// </summary>
        public string ReportLanguagePrefix
        {
            get
            {
                if (reportLanguage == PxResource.Languages.Thai) { return "T"; }
                else { return "E"; }
            }
        }
        /// <summary>
        /// Builds the TH/EN flag combo and adds it to the tools bar, then stores it in
        /// editReportLanguage. Item values are the int form of the language enum. The first item is
        /// Thai, with the flag glyph found by key in the image collection. The handler is attached
        /// before the initial EditValue is set.
        /// </summary>
        public BarEditItem CreateEditReportLanguage()
        {
            // Setup
            DevExpress.Utils.ImageCollection image16 = new PxCollection().ImageCollection16;

            // Create
            editReportLanguage = new BarEditItem(barManager, new RepositoryItemImageComboBox());
            RepositoryItemImageComboBox edit = editReportLanguage.Edit as RepositoryItemImageComboBox;

            // Set Appearance
            edit.SmallImages = image16;
            edit.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("TH", (int)PxResource.Languages.Thai, image16.Images.IndexOf(image16.Images["FlagTH"])),
                                                          new ImageComboBoxItem("EN", (int)PxResource.Languages.EnglishUS, image16.Images.IndexOf(image16.Images["FlagEN"]))});
            edit.EditValueChanged += new EventHandler(editReportLanguage_EditValueChanged);
            
            editReportLanguage.Width = 58;
            editReportLanguage.EditValue = (int)reportLanguage;

            // Add to toolbar
            tools.LinksPersistInfo.Add(new LinkPersistInfo(editReportLanguage, true));
            
            return editReportLanguage;
        }

        /// <summary>
        /// Stored as given. SetReportKind only writes the field when the value changes, and nothing
        /// else happens on a change.
        /// </summary>
        public ReportKinds ReportKind
        {
            get { return reportKind; }
            set { SetReportKind(value); }
        }
        private void SetReportKind(ReportKinds value)
        {
            if (reportKind != value)
            {
                reportKind = value;
            }

        }
        /// <summary>
        /// The same range editor as CreateEditDateRange, switched to a single date. That is why it
        /// is given less width (120 against 230). Both use the "%Date" tag and F2.
        /// </summary>
        public BarEditItem CreateEditDate()
        {
            BarEditItem eDate = new BarEditItem(barManager, new RepositoryItemPxDateRangeEdit());
            eDate.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F2);
            eDate.Tag = "%Date";
            eDate.PaintStyle = BarItemPaintStyle.Caption;
            eDate.Width = 120;
            (eDate.Edit as RepositoryItemPxDateRangeEdit).SingleDate = true;

            return eDate;
        }
        public BarEditItem CreateEditDateRange()
        {
            BarEditItem eDate = new BarEditItem(barManager, new RepositoryItemPxDateRangeEdit());
            eDate.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F2);
            eDate.Tag = "%Date";
            eDate.PaintStyle = BarItemPaintStyle.Caption;
            eDate.Width = 230;

            return eDate;
        }
        /// <summary>
        /// Month/year range editor. GetStartDate, GetEndDate and GetMonthYearString accept this
        /// editor type.
        /// </summary>
        public BarEditItem CreateEditMonthYearRange()
        {
            BarEditItem eDate = new BarEditItem(barManager, new RepositoryItemPxMonthYearRangeEdit());
            eDate.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F2);
            eDate.Tag = "%Month";
            eDate.PaintStyle = BarItemPaintStyle.Caption;
            eDate.Width = 230;

            return eDate;
        }
        /// <summary>
        /// Year picker that starts on the current calendar year.
        /// </summary>
        public BarEditItem CreateEditYear()
        {
            BarEditItem eYear = new BarEditItem(barManager, new RepositoryItemPxYearEdit());
            eYear.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F2);
            eYear.EditValue = DateTime.Today.Year;
            eYear.Tag = "%Year";
            eYear.PaintStyle = BarItemPaintStyle.Caption;
            eYear.Width = 100;

            return eYear;
        }
        /// <summary>
        /// Start/end text editor for document numbers. Its caption comes from the resource table,
        /// and it has no shortcut key.
        /// </summary>
        public BarEditItem CreateEditDocNoRange()
        {
            BarEditItem eDocNo = new BarEditItem(barManager, new RepositoryItemPxTextStartEndEdit());
            eDocNo.Tag = "%DocNo";
            eDocNo.PaintStyle = BarItemPaintStyle.Caption;
            eDocNo.Width = 230;
            eDocNo.Caption = PxResource.GetStringControls("DocNo");
            return eDocNo;
        }
        /// <summary>
        /// Checked combo of the distinct TMCode values in POS_TM. Every item starts checked.
        /// EditValue is the comma-joined list: for codes A, B and C it becomes "A, B, C". If the
        /// table has no rows, EditValue stays an empty string. The Select All entry is shown only
        /// in multi-select mode.
        /// </summary>
        public BarEditItem CreateEditTMCode(bool multiSelect)
        {
            BarEditItem eTMCode = new BarEditItem(barManager, new RepositoryItemCheckedComboBoxEdit());
            RepositoryItemCheckedComboBoxEdit editTMCode = eTMCode.Edit as RepositoryItemCheckedComboBoxEdit;

            editTMCode.AllowMultiSelect = multiSelect;
            editTMCode.ShowButtons = false;            
            editTMCode.ShowPopupCloseButton = false;
            editTMCode.SelectAllItemVisible = multiSelect;
            if (multiSelect)
            { editTMCode.SelectAllItemCaption = PxResource.GetStringControls("SelectAll"); }

            string txtEditValue = string.Empty;

            string sqlTMCode = "SELECT DISTINCT TMCode FROM POS_TM ORDER BY TMCode";
            DataTable dtTMCode = PxReport.Data.GetDataTable(sqlTMCode);

            foreach (DataRow rTMCode in dtTMCode.Rows)
            {
                string txt = PxConvert.ToString(rTMCode["TMCode"]);
                CheckedListBoxItem item = new CheckedListBoxItem(txt, txt, CheckState.Checked);
                editTMCode.Items.Add(item);
                // Adds the ", " separator only after the first code, so the text never starts with
                // a comma.
                txtEditValue += (txtEditValue != string.Empty ? ", " : "") + txt;

            }
            eTMCode.EditValue = txtEditValue;

            eTMCode.Tag = "%TMCode";
            eTMCode.PaintStyle = BarItemPaintStyle.Caption;
            eTMCode.Width = 84;

            return eTMCode;

        }

        /// <summary>
        /// Branch picker. GetBranchSelectedIds, GetBranchIsEmpty and SetBranchEditToCurrentBranchId
        /// cast the editor back to this type, so those helpers work only on items made here. When
        /// disabled, the text is drawn in dark blue instead of the default disabled colour.
        /// </summary>
        public BarEditItem CreateEditGetBranch(bool multiSelect)
        {
            BarEditItem eBranch = new BarEditItem(barManager, new RepositoryItemPxGetBranchEdit());
            
            (eBranch.Edit as RepositoryItemPxGetBranchEdit).MultiSelect = multiSelect;
            (eBranch.Edit as RepositoryItemPxGetBranchEdit).AppearanceDisabled.ForeColor = Color.DarkBlue;
            (eBranch.Edit as RepositoryItemPxGetBranchEdit).AppearanceDisabled.Options.UseForeColor = true;
            eBranch.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F6);
            eBranch.Tag = "%Branch";
            eBranch.PaintStyle = BarItemPaintStyle.Caption;
            eBranch.Width = 200;

            return eBranch;
        }
        public BarEditItem CreateEditGetWarehouse()
        {
            BarEditItem eWarehouse = new BarEditItem(barManager, new RepositoryItemPxGridLookUpEdit());
            eWarehouse.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F7);
            eWarehouse.Tag = "%Warehouse";
            eWarehouse.PaintStyle = BarItemPaintStyle.Caption;
            eWarehouse.Width = 150;

            return eWarehouse;
        }
        /// <summary>
        /// Supplier group lookup, filled by the supplier group master with adding new items turned
        /// off.
        /// </summary>
        public BarEditItem CreateEditGetSupplierGroup()
        {
            BarEditItem eSupplierGroup = new BarEditItem(barManager, new RepositoryItemPxGridLookUpEdit());
            PxBaseMas.Supplier.Group.SetRepositoryItemPxGridLookUpEdit(eSupplierGroup.Edit as RepositoryItemPxGridLookUpEdit);
            (eSupplierGroup.Edit as RepositoryItemPxGridLookUpEdit).AllowAddNewItem = false;
            eSupplierGroup.Tag = "%SupplierGroup";
            eSupplierGroup.PaintStyle = BarItemPaintStyle.Caption;
            eSupplierGroup.Width = 150;

            return eSupplierGroup;
        }
        public BarEditItem CreateEditGetCustomerGroup()
        {
            BarEditItem eCustomerGroup = new BarEditItem(barManager, new RepositoryItemPxGridLookUpEdit());
            PxBaseMas.Customer.Group.SetRepositoryItemPxGridLookUpEdit(eCustomerGroup.Edit as RepositoryItemPxGridLookUpEdit);
            (eCustomerGroup.Edit as RepositoryItemPxGridLookUpEdit).AllowAddNewItem = false;
            eCustomerGroup.Tag = "%CustomerGroup";
            eCustomerGroup.PaintStyle = BarItemPaintStyle.Caption;
            eCustomerGroup.Width = 150;

            return eCustomerGroup;
        }
        /// <summary>
        /// Supplier picker. GetSupplierSelectedIds and GetSupplierIsEmpty cast back to this editor
        /// type, so they need an item created here.
        /// </summary>
        public BarEditItem CreateEditGetSupplier(bool multiSelect)
        {
            BarEditItem eSupplier = new BarEditItem(barManager, new RepositoryItemPxGetSupplierEdit());

            (eSupplier.Edit as RepositoryItemPxGetSupplierEdit).MultiSelect = multiSelect;
            (eSupplier.Edit as RepositoryItemPxGetSupplierEdit).AppearanceDisabled.ForeColor = Color.DarkBlue;
            (eSupplier.Edit as RepositoryItemPxGetSupplierEdit).AppearanceDisabled.Options.UseForeColor = true;
            eSupplier.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F8);
            eSupplier.Tag = "%Supplier";
            eSupplier.PaintStyle = BarItemPaintStyle.Caption;
            eSupplier.Width = 200;

            return eSupplier;
        }
        /// <summary>
        /// Employee picker. GetEmployeeSelectedIds and GetEmployeeIsEmpty cast back to this editor
        /// type.
        /// </summary>
        public BarEditItem CreateEditGetEmployee(bool multiSelect)
        {
            BarEditItem eEmployee = new BarEditItem(barManager, new RepositoryItemPxGetEmployeeEdit());

            (eEmployee.Edit as RepositoryItemPxGetEmployeeEdit).MultiSelect = multiSelect;
            (eEmployee.Edit as RepositoryItemPxGetEmployeeEdit).AppearanceDisabled.ForeColor = Color.DarkBlue;
            (eEmployee.Edit as RepositoryItemPxGetEmployeeEdit).AppearanceDisabled.Options.UseForeColor = true;
            eEmployee.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F8);
            eEmployee.Tag = "%Employee";
            eEmployee.PaintStyle = BarItemPaintStyle.Caption;
            eEmployee.Width = 200;

            return eEmployee;
        }
        /// <summary>
        /// Checked combo with no items added here. The caller fills the list.
        /// </summary>
        public BarEditItem CreateEditWarehouseCheckedCombo() { 

            BarEditItem eWarehouse = new BarEditItem(barManager, new RepositoryItemCheckedComboBoxEdit());
            (eWarehouse.Edit as RepositoryItemCheckedComboBoxEdit).ShowButtons = false;
            (eWarehouse.Edit as RepositoryItemCheckedComboBoxEdit).ShowPopupCloseButton = false;
            eWarehouse.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F8);
            eWarehouse.Tag = "%Warehouse";
            eWarehouse.PaintStyle = BarItemPaintStyle.Caption;
            eWarehouse.Width = 200;

            return eWarehouse;
        }

        /// <summary>
        /// Brand lookup filled by the product brand master.
        /// </summary>
        public BarEditItem CreateEditProductBrand()
        {
            BarEditItem eBrand = new BarEditItem(this.barManager, new RepositoryItemPxGridLookUpEdit());
            RepositoryItemPxGridLookUpEdit editBrand = eBrand.Edit as RepositoryItemPxGridLookUpEdit;
            PxBaseMas.Product.Brand.SetRepositoryItemPxGridLookUpEdit(editBrand, true);
            eBrand.Tag = "%Brand";
            eBrand.PaintStyle = BarItemPaintStyle.Caption;
            eBrand.Width = 100;

            return eBrand;
        }

        public BarEditItem CreateEditProductColor()
        {
            BarEditItem eColor = new BarEditItem(this.barManager, new RepositoryItemPxGridLookUpEdit());
            RepositoryItemPxGridLookUpEdit editColor = eColor.Edit as RepositoryItemPxGridLookUpEdit;
            PxBaseMas.Product.FashionItems.SetRepositoryItemPxGridLookUpEdit_CLCode(editColor, true);
            eColor.Tag = "%Color";
            eColor.PaintStyle = BarItemPaintStyle.Caption;
            eColor.Width = 100;

            return eColor;
        }

        /// <summary>
        /// Combo of the level-0 product groups in MAS_MP_GX, ordered by Id. Rows whose GXName is
        /// null get no item. When at least one row exists, EditValue is set to the Id of the first
        /// row in Id order. With no rows, the editor is left empty with no value.
        /// </summary>
        public BarEditItem CreateEditProductRoot()
        {
            // Get Root Product Group
            string sql = @"
            SELECT	Id, GXName FROM MAS_MP_GX WHERE	GXLevel = 0 ORDER BY Id";
            DataTable dtRoot = PxReport.Data.GetDataTable(sql);

            BarEditItem eRoot = new BarEditItem(barManager, new RepositoryItemImageComboBox());

            RepositoryItemImageComboBox editRoot = eRoot.Edit as RepositoryItemImageComboBox;

            if (dtRoot.Rows.Count > 0)
            {
                foreach (DataRow row in dtRoot.Rows)
                {
                    if (row["GXName"] != DBNull.Value)
                    {
                        ImageComboBoxItem item = new ImageComboBoxItem(row["GXName"].ToString(), PxConvert.ToInt32(row["Id"]));
                        editRoot.Items.Add(item);
                    }
                }
                eRoot.EditValue = dtRoot.Rows[0]["Id"];
            }

            eRoot.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F8);
            eRoot.Tag = "%ProductRoot";
            eRoot.PaintStyle = BarItemPaintStyle.Caption;
            eRoot.Width = 100;

            return eRoot;
        }

        /// <summary>
        /// Two-choice combo whose values are booleans: false for normal products and true for
        /// product sets. It starts at false.
        /// </summary>
        public BarEditItem CreateEditProductSetReport()
        {
            BarEditItem eIsProductSet = new BarEditItem(barManager, new RepositoryItemImageComboBox());

            (eIsProductSet.Edit as RepositoryItemImageComboBox).Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem(PxResource.GetStringControls("NormalProduct"), false), 
                                                          new ImageComboBoxItem(PxResource.GetStringControls("ProductSet"), true) });
            eIsProductSet.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F8);
            eIsProductSet.PaintStyle = BarItemPaintStyle.Caption;
            eIsProductSet.Width = 80;
            eIsProductSet.EditValue = false;

            return eIsProductSet;
        }
        /// <summary>
        /// Also stored in ButtonExecute so that StartReport and StopReport can lock and unlock it.
        /// The "&amp;" marks E as the mnemonic, and F5 is the shortcut.
        /// </summary>
        public BarButtonItem CreateButtonExecute()
        {
            BarButtonItem button = new BarButtonItem(barManager, "&Execute");
            button.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F5);
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            button.Glyph = image16.Images["Execute"];
            button.Width = 64;
            ButtonExecute = button;

            return button;
        }

        /// <summary>
        /// Kept in ButtonApplyFilter so the derived screen can reach it. Uses F7 and the "Filter"
        /// glyph.
        /// </summary>
        public BarButtonItem CreateButtonApplyFilter()
        {
            BarButtonItem button = new BarButtonItem(barManager, "&Apply Filter");
            button.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.F7);
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            button.Glyph = image16.Images["Filter"];
            ButtonApplyFilter = button;

            return button;
        }
        public BarButtonItem CreateButtonExportToExcel()
        {
            BarButtonItem button = new BarButtonItem(barManager, "ExportToExcel");
            button.Tag = "%ExportToExcel";
            button.Glyph = image16.Images["ExportToExcel"];
            return button;
        }

        public BarButtonItem CreateButtonPrintLabel()
        {
            BarButtonItem button = new BarButtonItem(barManager, "Print Label");
            button.Tag = "%PrintLabel";
            button.Glyph = image16.Images["Label"];
            button.Hint = button.Caption; ;
            return button;
        }


        /// <summary>
        /// Product pick list. When dataSource is given, it becomes the list's table, and the two
        /// buttons add rows to it through ProductList_GroupButtonClick and
        /// ProductList_ProductButtonClick. That table should come from GetDataTableTypeU_MP with
        /// the same barcode setting as the list, because the handlers call Rows.Find with keys in
        /// that table's primary-key order.
        /// </summary>
        public BarEditItem CreateEditProductList(object dataSource)
        {
            BarEditItem eProduct = new BarEditItem(barManager, new RepositoryItemPxProductListEdit());

            (eProduct.Edit as RepositoryItemPxProductListEdit).AppearanceDisabled.ForeColor = Color.DarkBlue;
            (eProduct.Edit as RepositoryItemPxProductListEdit).AppearanceDisabled.Options.UseForeColor = true;
            eProduct.Tag = "%Product";
            eProduct.PaintStyle = BarItemPaintStyle.Caption;
            eProduct.Width = 120;

            if (dataSource != null) { (eProduct.Edit as RepositoryItemPxProductListEdit).ProductList.DataSource = dataSource; }

            // Eventhandle
            (eProduct.Edit as RepositoryItemPxProductListEdit).ProductList.GroupButtonClick += new EventHandler(ProductList_GroupButtonClick);
            (eProduct.Edit as RepositoryItemPxProductListEdit).ProductList.ProductButtonClick += new EventHandler(ProductList_ProductButtonClick);

            return eProduct;
        }
        /// <summary>
        /// Adds one row per product group returned by the group master. Group rows use MP_Id = -1
        /// and UseField "GX", and in barcode mode also BC_Id = -1. The key (GX_Id, -1) therefore
        /// matches the table's primary key in either mode. Groups already in the table are skipped,
        /// so clicking again adds no duplicates. The handler returns early when the master returns
        /// null or no rows.
        /// </summary>
        void ProductList_GroupButtonClick(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)(sender as PxProductList).DataSource;
            DataRow[] drGroups = PxBaseMas.Product.Group.GetGroups(true);
            if (drGroups == null || drGroups.Length == 0) { return; }

            bool barcodeVisible = (sender as PxProductList).BarcodeVisible;

            foreach (DataRow dr in drGroups)
            {
                int GX_Id = PxConvert.ToInt32(dr["Id"]);
                if (dt.Rows.Find(new object[] { GX_Id, -1 }) == null)
                {
                    DataRow row = dt.NewRow();
                    row["GX_Id"] = dr["Id"];
                    row["MP_Id"] = -1;
                    if (barcodeVisible) { row["BC_Id"] = -1; }
                    row["UseField"] = "GX";
                    row["MPName"] = dr["FullPath"];
                    dt.Rows.Add(row);
                }
            }
        }
        /// <summary>
        /// Adds the product master items, each with GX_Id = -1 so that they never collide with
        /// group rows. In barcode mode, the key is (GX_Id, BC_Id) and UseField is "BC". Otherwise,
        /// the key is (GX_Id, MP_Id) and UseField is "MP". Items already present are skipped. The
        /// name column is chosen by the current resource prefix, and the price column name comes
        /// from PxReport.PriceX.
        /// </summary>
        void ProductList_ProductButtonClick(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)(sender as PxProductList).DataSource;
            DataRow[] drBarcodes = PxBaseMas.Product.Barcode.GetItems(true);
            if (drBarcodes == null || drBarcodes.Length == 0) { return; }

            bool barcodeVisible = (sender as PxProductList).BarcodeVisible;

            foreach (DataRow dr in drBarcodes)
            {
                if (barcodeVisible)
                {
                    int BC_Id = PxConvert.ToInt32(dr["BC_Id"]);
                    if (dt.Rows.Find(new object[] { -1, BC_Id }) == null)
                    {
                        DataRow row = dt.NewRow();
                        row["GX_Id"] = -1;
                        row["MP_Id"] = dr["MP_Id"];
                        row["BC_Id"] = dr["BC_Id"];
                        row["UseField"] = "BC";
                        row["MPCode"] = dr["MPCode"];
                        row["BCCode"] = dr["BCCode"];
                        row["MPName"] = dr[PxResource.Prefix + "MPName"];
                        row[PxReport.PriceX] = dr[PxReport.PriceX];
                        dt.Rows.Add(row);
                    }
                }
                else
                {
                    int MP_Id = PxConvert.ToInt32(dr["MP_Id"]);
                    if (dt.Rows.Find(new object[] { -1, MP_Id }) == null)
                    {
                        DataRow row = dt.NewRow();
                        row["GX_Id"] = -1;
                        row["MP_Id"] = dr["MP_Id"];
                        row["UseField"] = "MP";
                        row["MPCode"] = dr["MPCode"];
                        row["MPName"] = dr[PxResource.Prefix + "MPName"];
                        row[PxReport.PriceX] = dr[PxReport.PriceX];
                        dt.Rows.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// Product model pick list. It works like CreateEditProductList, but its table should come
        /// from GetDataTableTypeU_MD, keyed by (GX_Id, MD_Id).
        /// </summary>
        public BarEditItem CreateEditProductModelList(object dataSource)
        {
            BarEditItem eProduct = new BarEditItem(barManager, new RepositoryItemPxProductModelListEdit());

            (eProduct.Edit as RepositoryItemPxProductModelListEdit).AppearanceDisabled.ForeColor = Color.DarkBlue;
            (eProduct.Edit as RepositoryItemPxProductModelListEdit).AppearanceDisabled.Options.UseForeColor = true;
            eProduct.Tag = "%ProductModel";
            eProduct.PaintStyle = BarItemPaintStyle.Caption;
            eProduct.Width = 120;

            if (dataSource != null) { (eProduct.Edit as RepositoryItemPxProductModelListEdit).ProductModelList.DataSource = dataSource; }

            // Eventhandle
            (eProduct.Edit as RepositoryItemPxProductModelListEdit).ProductModelList.GroupButtonClick += new EventHandler(ProductModelList_GroupButtonClick);
            (eProduct.Edit as RepositoryItemPxProductModelListEdit).ProductModelList.ProductButtonClick += new EventHandler(ProductModelList_ProductButtonClick);

            return eProduct;
        }

        /// <summary>
        /// Adds product groups as rows with key (GX_Id, -1) and UseField "GX", using the group's
        /// full path as its name. Rows already present are skipped.
        /// </summary>
        void ProductModelList_GroupButtonClick(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)(sender as PxProductModelList).DataSource;
            DataRow[] drGroups = PxBaseMas.Product.Group.GetGroups(true);
            if (drGroups == null || drGroups.Length == 0) { return; }

            foreach (DataRow dr in drGroups)
            {
                int GX_Id = PxConvert.ToInt32(dr["Id"]);
                if (dt.Rows.Find(new object[] { GX_Id, -1 }) == null)
                {
                    DataRow row = dt.NewRow();
                    row["GX_Id"] = dr["Id"];
                    row["MD_Id"] = -1;
                    row["UseField"] = "GX";
                    row["MDName"] = dr["FullPath"];
                    dt.Rows.Add(row);
                }
            }
        }
        /// <summary>
        /// Adds product models as rows with key (-1, MD_Id) and UseField "MD". Each row also
        /// carries the model's BD_Id and its price in the PxReport.PriceX column. Rows already
        /// present are skipped.
        /// </summary>
        void ProductModelList_ProductButtonClick(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)(sender as PxProductModelList).DataSource;
            DataRow[] drModels = PxBaseMas.Product.FashionItems.Model.GetItems(true);
            if (drModels == null || drModels.Length == 0) { return; }

            foreach (DataRow dr in drModels)
            {
                int MD_Id = PxConvert.ToInt32(dr["Id"]);
                if (dt.Rows.Find(new object[] { -1, MD_Id }) == null)
                {
                    DataRow row = dt.NewRow();
                    row["GX_Id"] = -1;
                    row["MD_Id"] = MD_Id;
                    row["UseField"] = "MD";
                    row["MDCode"] = dr["MDCode"];
                    row["MDName"] = dr[PxResource.Prefix + "MDName"];
                    row["BD_Id"] = dr["BD_Id"];
                    row[PxReport.PriceX] = dr[PxReport.PriceX];
                    dt.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Supplier pick list. Its table should come from GetDataTableTypeU_SP, keyed by (GX_Id,
        /// SP_Id).
        /// </summary>
        public BarEditItem CreateEditSupplierList(object dataSource)
        {
            BarEditItem eSupplier = new BarEditItem(barManager, new RepositoryItemPxSupplierListEdit());

            (eSupplier.Edit as RepositoryItemPxSupplierListEdit).AppearanceDisabled.ForeColor = Color.DarkBlue;
            (eSupplier.Edit as RepositoryItemPxSupplierListEdit).AppearanceDisabled.Options.UseForeColor = true;
            eSupplier.Tag = "%Supplier";
            eSupplier.PaintStyle = BarItemPaintStyle.Caption;
            eSupplier.Width = 120;

            if (dataSource != null) { (eSupplier.Edit as RepositoryItemPxSupplierListEdit).SupplierList.DataSource = dataSource; }

            // Eventhandle
            (eSupplier.Edit as RepositoryItemPxSupplierListEdit).SupplierList.GroupButtonClick += new EventHandler(SupplierList_GroupButtonClick);
            (eSupplier.Edit as RepositoryItemPxSupplierListEdit).SupplierList.SupplierButtonClick += new EventHandler(SupplierList_SupplierButtonClick);

            return eSupplier;
        }

        /// <summary>
        /// Adds supplier groups as rows with key (GX_Id, -1) and UseField "GX". The name comes from
        /// the language-prefixed FullName column.
        /// </summary>
        void SupplierList_GroupButtonClick(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)(sender as PxSupplierList).DataSource;
            DataRow[] drGroups = PxBaseMas.Supplier.Group.GetGroups(true);
            if (drGroups == null || drGroups.Length == 0) { return; }

            foreach (DataRow dr in drGroups)
            {
                int GX_Id = PxConvert.ToInt32(dr["Id"]);
                if (dt.Rows.Find(new object[] { GX_Id, -1 }) == null)
                {
                    DataRow row = dt.NewRow();
                    row["GX_Id"] = dr["Id"];
                    row["SP_Id"] = -1;
                    row["UseField"] = "GX";
                    row["SPName"] = dr[PxResource.Prefix + "FullName"];
                    dt.Rows.Add(row);
                }
            }
        }
        /// <summary>
        /// Adds suppliers as rows with key (-1, Id) and UseField "SP". Suppliers already in the
        /// table are skipped.
        /// </summary>
        void SupplierList_SupplierButtonClick(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)(sender as PxSupplierList).DataSource;
            DataRow[] drSupplier = PxBaseMas.Supplier.GetItems(true);
            if (drSupplier == null || drSupplier.Length == 0) { return; }

            foreach (DataRow dr in drSupplier)
            {
                int Sp_Id = PxConvert.ToInt32(dr["Id"]);
                if (dt.Rows.Find(new object[] { -1, Sp_Id }) == null)
                {
                    DataRow row = dt.NewRow();
                    row["GX_Id"] = -1;
                    row["SP_Id"] = dr["Id"];
                    row["UseField"] = "SP";
                    row["SPCode"] = dr["SPCode"];
                    row["SPName"] = dr[PxResource.Prefix + "SPName"];
                    dt.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Customer pick list. Its table should come from GetDataTableTypeU_CT, keyed by (GX_Id,
        /// CT_Id).
        /// </summary>
        public BarEditItem CreateEditCustomerList(object dataSource)
        {
            BarEditItem eCustomer = new BarEditItem(barManager, new RepositoryItemPxCustomerListEdit());

            (eCustomer.Edit as RepositoryItemPxCustomerListEdit).AppearanceDisabled.ForeColor = Color.DarkBlue;
            (eCustomer.Edit as RepositoryItemPxCustomerListEdit).AppearanceDisabled.Options.UseForeColor = true;
            eCustomer.Tag = "%Customer";
            eCustomer.PaintStyle = BarItemPaintStyle.Caption;
            eCustomer.Width = 120;

            if (dataSource != null) { (eCustomer.Edit as RepositoryItemPxCustomerListEdit).CustomerList.DataSource = dataSource; }

            // Eventhandle
            (eCustomer.Edit as RepositoryItemPxCustomerListEdit).CustomerList.GroupButtonClick += new EventHandler(CustomerList_GroupButtonClick);
            (eCustomer.Edit as RepositoryItemPxCustomerListEdit).CustomerList.CustomerButtonClick += new EventHandler(CustomerList_CustomerButtonClick);

            return eCustomer;
        }

        /// <summary>
        /// Adds customer groups as rows with key (GX_Id, -1) and UseField "GX". Groups already
        /// present are skipped.
        /// </summary>
        void CustomerList_GroupButtonClick(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)(sender as PxCustomerList).DataSource;
            DataRow[] drGroups = PxBaseMas.Customer.Group.GetGroups(true);
            if (drGroups == null || drGroups.Length == 0) { return; }

            foreach (DataRow dr in drGroups)
            {
                int GX_Id = PxConvert.ToInt32(dr["Id"]);
                if (dt.Rows.Find(new object[] { GX_Id, -1 }) == null)
                {
                    DataRow row = dt.NewRow();
                    row["GX_Id"] = dr["Id"];
                    row["CT_Id"] = -1;
                    row["UseField"] = "GX";
                    row["CTName"] = dr[PxResource.Prefix + "FullName"];
                    dt.Rows.Add(row);
                }
            }
        }
        /// <summary>
        /// Adds customers as rows with key (-1, Id) and UseField "CT". Customers already present
        /// are skipped.
        /// </summary>
        void CustomerList_CustomerButtonClick(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)(sender as PxCustomerList).DataSource;
            DataRow[] drCustomers = PxBaseMas.Customer.GetItems(true);
            if (drCustomers == null || drCustomers.Length == 0) { return; }

            foreach (DataRow dr in drCustomers)
            {
                int CT_Id = PxConvert.ToInt32(dr["Id"]);
                if (dt.Rows.Find(new object[] { -1, CT_Id }) == null)
                {
                    DataRow row = dt.NewRow();
                    row["GX_Id"] = -1;
                    row["CT_Id"] = dr["Id"];
                    row["UseField"] = "CT";
                    row["CTCode"] = dr["CTCode"];
                    row["CTName"] = dr[PxResource.Prefix + "CTName"];
                    dt.Rows.Add(row);
                }
            }
        }

        //- Date
        public void SetStartDate(BarEditItem eItem, DateTime startDate)
        {
            // Does nothing unless the item holds a date-range editor. A month/year editor is
            // silently left unchanged.
            if (eItem.Edit is RepositoryItemPxDateRangeEdit)
            {
                (eItem.Edit as RepositoryItemPxDateRangeEdit).StartDate = startDate;
            }
        }
        public void SetEndDate(BarEditItem eItem, DateTime endDate)
        {
            if (eItem.Edit is RepositoryItemPxDateRangeEdit)
            {
                (eItem.Edit as RepositoryItemPxDateRangeEdit).EndDate = endDate;
            }
        }

        /// <summary>
        /// Reads the start of either a date-range editor or a month/year-range editor. Any other
        /// editor gives DateTime.MinValue, so callers can detect a missing date by comparing
        /// against it.
        /// </summary>
        public DateTime GetStartDate(BarEditItem eItem)
        {
            if (eItem.Edit is RepositoryItemPxDateRangeEdit)
            {
                return (eItem.Edit as RepositoryItemPxDateRangeEdit).StartDate;
            }
            else if (eItem.Edit is RepositoryItemPxMonthYearRangeEdit)
            {
                return (eItem.Edit as RepositoryItemPxMonthYearRangeEdit).StartDate;
            }
            else
            {
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// Mirrors GetStartDate for the end date, with the same DateTime.MinValue result for other
        /// editors.
        /// </summary>
        public DateTime GetEndDate(BarEditItem eItem)
        {
            if (eItem.Edit is RepositoryItemPxDateRangeEdit)
            {
                return (eItem.Edit as RepositoryItemPxDateRangeEdit).EndDate;
            }
            else if (eItem.Edit is RepositoryItemPxMonthYearRangeEdit)
            {
                return (eItem.Edit as RepositoryItemPxMonthYearRangeEdit).EndDate;
            }
            else
            {
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// Formats the editor's date range as text in the current report language. The item must
        /// hold a date-range editor.
        /// </summary>
        public string GetDateString(BarEditItem eItem)
        {
            RepositoryItemPxDateRangeEdit edit = eItem.Edit as RepositoryItemPxDateRangeEdit;
            return PxDate.GetDateRangeText(edit.StartDate, edit.EndDate, ReportLanguage);
        }
        /// <summary>
        /// Formats the month/year range as text in the report language. The item must come from
        /// CreateEditMonthYearRange.
        /// </summary>
        public string GetMonthYearString(BarEditItem eItem)
        {
            RepositoryItemPxMonthYearRangeEdit edit = eItem.Edit as RepositoryItemPxMonthYearRangeEdit;
            return PxDate.GetMonthYearRangeText(edit.StartYear, edit.StartMonth, edit.EndYear, edit.EndMonth, ReportLanguage);
        }

        // Get Branch
        public int[] GetBranchSelectedIds(BarEditItem eItem)
        {
            return (eItem.Edit as RepositoryItemPxGetBranchEdit).SelectedIds;
        }
        public bool GetBranchIsEmpty(BarEditItem eItem)
        {
            return (eItem.Edit as RepositoryItemPxGetBranchEdit).IsEmpty;
        }
        /// <summary>
        /// Replaces any selection with just the logged-in user's branch.
        /// </summary>
        public void SetBranchEditToCurrentBranchId(BarEditItem eItem)
        {
            (eItem.Edit as RepositoryItemPxGetBranchEdit).SelectedIds = new[] { PxUser.CurrentUser.BH_Id };
        }
        
        //- Get Supplier
        public int[] GetSupplierSelectedIds(BarEditItem eItem)
        {
            return (eItem.Edit as RepositoryItemPxGetSupplierEdit).SelectedIds;
        }
        public bool GetSupplierIsEmpty(BarEditItem eItem)
        {
            return (eItem.Edit as RepositoryItemPxGetSupplierEdit).IsEmpty;
        }

        //- Get Employee
        public int[] GetEmployeeSelectedIds(BarEditItem eItem)
        {
            return (eItem.Edit as RepositoryItemPxGetEmployeeEdit).SelectedIds;
        }
        public bool GetEmployeeIsEmpty(BarEditItem eItem)
        {
            return (eItem.Edit as RepositoryItemPxGetEmployeeEdit).IsEmpty;
        }

        //- Evenhandle
        void editReportLanguage_EditValueChanged(object sender, EventArgs e)
        {
            // Forwards a combo change to the ReportLanguage setter. The setter's change check
            // stops it from writing back to the combo again.
            PxResource.Languages language = (PxResource.Languages)editReportLanguage.EditValue;
            ReportLanguage = language;
        }

        /// <summary>
        /// Returns an empty table with the schema of the SQL table type TableTypeU_MP, plus the
        /// display columns the pick-list handlers fill. An empty table variable is declared and
        /// selected, so the query gives columns but no rows. Each added column is a typed NULL, so
        /// the DataTable column types match the SQL types.
        /// </summary>
        public DataTable GetDataTableTypeU_MP(bool barcodeVisible)
        {
            string sql = string.Empty;
            DataTable dtU_MP = null;

            if (barcodeVisible)
            {
                sql = @"
                    DECLARE	@TableU_MP	TableTypeU_MP 
                    SELECT	U.*, CAST(null as varchar(20)) MPCode, CAST(null as varchar(100)) MPName, CAST(null as int) BC_Id, CAST(null as varchar(20)) BCCode, CAST(null as decimal(19,6)) " + PxReport.PriceX + @"
                    FROM	@TableU_MP U ";

                dtU_MP = PxReport.Data.GetDataTable(sql);
                // In barcode mode, rows are identified by group and barcode.
                // ProductList_ProductButtonClick therefore searches with (-1, BC_Id) in this mode.
                dtU_MP.PrimaryKey = new DataColumn[] { dtU_MP.Columns["GX_Id"], dtU_MP.Columns["BC_Id"] };
            }
            else
            {
                sql = @"                
                    DECLARE	@TableU_MP	TableTypeU_MP 
                    SELECT	U.*, CAST(null as varchar(20)) MPCode, CAST(null as varchar(100)) MPName, CAST(null as decimal(19,6)) " + PxReport.PriceX + @"
                    FROM	@TableU_MP U ";

                dtU_MP = PxReport.Data.GetDataTable(sql);
                // Without barcodes, rows are identified by group and product, matching the (-1,
                // MP_Id) lookup in ProductList_ProductButtonClick.
                dtU_MP.PrimaryKey = new DataColumn[] { dtU_MP.Columns["GX_Id"], dtU_MP.Columns["MP_Id"] };
            }

            return dtU_MP;
        }

        /// <summary>
        /// Empty model-selection table built from TableTypeU_MD in the same way, keyed by (GX_Id,
        /// MD_Id) for the model list handlers.
        /// </summary>
        public DataTable GetDataTableTypeU_MD()
        {
            string sql = string.Empty;
            DataTable dtU_MD = null;

            sql = @"                
                    DECLARE	@TableU_MD	TableTypeU_MD 
                    SELECT	U.*, CAST(null as varchar(20)) MDCode, CAST(null as varchar(100)) MDName, CAST(null as int) BD_Id, CAST(null as decimal(19,6)) " + PxReport.PriceX + @"
                    FROM	@TableU_MD U ";

            dtU_MD = PxReport.Data.GetDataTable(sql);
            dtU_MD.PrimaryKey = new DataColumn[] { dtU_MD.Columns["GX_Id"], dtU_MD.Columns["MD_Id"] };

            return dtU_MD;
        }

        /// <summary>
        /// Empty supplier-selection table from TableTypeU_SP, keyed by (GX_Id, SP_Id).
        /// </summary>
        public DataTable GetDataTableTypeU_SP()
        {
            DataTable dtU_SP = null;
            string sql = @"                
                    DECLARE	@TableU_SP	TableTypeU_SP 
                    SELECT	U.*, CAST(null as varchar(20)) SPCode, CAST(null as varchar(100)) SPName
                    FROM	@TableU_SP U ";

            dtU_SP = PxReport.Data.GetDataTable(sql);
            dtU_SP.PrimaryKey = new DataColumn[] { dtU_SP.Columns["GX_Id"], dtU_SP.Columns["SP_Id"] };

            return dtU_SP;
        }

        /// <summary>
        /// Empty customer-selection table from TableTypeU_CT, keyed by (GX_Id, CT_Id).
        /// </summary>
        public DataTable GetDataTableTypeU_CT()
        {
            DataTable dtU_CT = null;
            string sql = @"                
                DECLARE	@TableU_CT	TableTypeU_CT 
                SELECT	U.*, CAST(null as varchar(20)) CTCode, CAST(null as varchar(100)) CTName
                FROM	@TableU_CT U ";

            dtU_CT = PxReport.Data.GetDataTable(sql);
            dtU_CT.PrimaryKey = new DataColumn[] { dtU_CT.Columns["GX_Id"], dtU_CT.Columns["CT_Id"] };

            return dtU_CT;
        }


        /// <summary>
        /// True when the current user's branch is not the head office.
        /// </summary>
        public bool IsFront
        {
            get { return !(PxUser.CurrentUser.BH_Id == PxBaseMas.Company.HeadOffice.Id); }
        }
        /// <summary>
        /// Walks a FastReport object tree depth-first. An object with children is not changed
        /// itself, and only its descendants are visited. Leaf table cells and text objects have
        /// their text reduced to the chosen language by GetTextByLanguage. Other leaf objects are
        /// left untouched.
        /// </summary>
        public void SetReportElementText(ObjectCollection collection, PxResource.Languages lang)
        {
            for (int i = 0; i < collection.Count; i++)
            {
                if (collection[i].ChildObjects.Count > 0)
                {
                    SetReportElementText(collection[i].ChildObjects, lang);
                }
                else
                {
                    if (collection[i] is FastReport.Table.TableCell)
                    {
                        (collection[i] as FastReport.Table.TableCell).Text = GetTextByLanguage((collection[i] as FastReport.Table.TableCell).Text, lang);
                    }
                    else if (collection[i] is TextObject)
                    {
                        (collection[i] as TextObject).Text = GetTextByLanguage((collection[i] as TextObject).Text, lang);
                    }
                }
            }
        }
        /// <summary>
        /// Text can hold both languages as "&lt;th…/&gt;" and "&lt;en…/&gt;" segments. For Thai,
        /// each "&lt;en" segment is cut up to its "/&gt;". For English, each "&lt;th" segment is
        /// cut. The remaining markers are then stripped and the text is trimmed. Example, for
        /// English with "&lt;thA/&gt;&lt;enB/&gt;": the "&lt;th" segment is cut, leaving
        /// "/&gt;&lt;enB/&gt;". Removing "&lt;en" and "/&gt;" leaves "B". For Thai, the same input
        /// gives "A".
        /// </summary>
        private string GetTextByLanguage(string text, PxResource.Languages lang)
        {
            string tagDel = "";
            if (lang.Equals(PxResource.Languages.Thai)) { tagDel = "<en"; } else if (lang.Equals(PxResource.Languages.EnglishUS)) { tagDel = "<th"; }

            int startPos = text.IndexOf(tagDel, 0);

            while (startPos != -1)
            {
                // The cut runs from the tag start up to, but not including, "/>". The leftover
                // "/>" is removed later by the Replace calls.
                int endPos = text.IndexOf("/>", startPos);

                // When a segment has no closing "/>", the loop stops, and the rest of the tag is
                // dealt with only by the marker Replace calls.
                if (startPos != -1 && endPos != -1) { text = text.Remove(startPos, endPos - startPos); }
                else { break; }

                // Searches again from position 0, because the Remove shifted every later index.
                startPos = text.IndexOf(tagDel, 0);
            }

            text = text.Replace("<th", "");
            text = text.Replace("<en", "");
            text = text.Replace("/>", "");
            text = text.Trim();
            return text;
        }

        /// <summary>
        /// Relabels the form first, then applies the language shared by the last report form. If
        /// that equals the current value, the setter does nothing.
        /// </summary>
        private void frmReport_Load(object sender, EventArgs e)
        {
            GetAppearanceLanguage();
            ReportLanguage = frmReportUI.lastSelected_ReportLanguage;
        }
        private void frmReportUI_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void repositoryItemPxGetBranch3_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Needed to hand the timer callback to Control.Invoke with its original arguments.
        /// </summary>
        private delegate void statusTimer_ElapsedDelegate(object sender, System.Timers.ElapsedEventArgs e);
        private void statusTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a pool thread. The call is re-run on the UI
            // thread before the bar caption is touched.
            if (this.InvokeRequired)
            {
                this.Invoke(new statusTimer_ElapsedDelegate(statusTimer_Elapsed), new object[] { sender, e });
                return;
            }
            TimeSpan ts;
            string timeStr;
            ts = DateTime.Now.Subtract(startTime);
            // Hours come from TotalHours, so the count can pass 24. For example, 25 h 3 min 7 s
            // shows as "25:03:07", while minutes and seconds come from the 0–59 components.
            timeStr = "Execute time: " + ((int)ts.TotalHours).ToString("00") + ":" + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");
            barStaticItem_Time.Caption = timeStr;
        }
        /// <summary>
        /// Call this before a report query. PostEditor commits any value still being typed in a
        /// toolbar editor, so the query sees it. queryOk is then cleared, the per-second
        /// elapsed-time timer starts, Execute is locked, and the title gets the executing suffix.
        /// ButtonExecute must already exist.
        /// </summary>
        public void StartReport()
        {
            if (barManager.ActiveEditItemLink != null) barManager.ActiveEditItemLink.PostEditor();

            queryOk = false;

            // start report execute time loop
            startTime = DateTime.Now;
            statusTimer = new System.Timers.Timer();
            statusTimer.Interval = 1000;
            statusTimer.Elapsed += new System.Timers.ElapsedEventHandler(statusTimer_Elapsed);
            statusTimer.Start();

            // change button
            ButtonExecute.Enabled = false;
            this.Text += ExecutingText;
        }
        /// <summary>
        /// Must follow a StartReport, because it stops the timer that StartReport created. It
        /// restores the title by removing ExecutingText and unlocks Execute. The elapsed-time
        /// caption is left showing the final time.
        /// </summary>
        public void StopReport()
        {
            // stop report execute time loop
            statusTimer.Stop();
            // change button
            this.Text = this.Text.Replace(ExecutingText, string.Empty);
            ButtonExecute.Enabled = true;
        }
        #region Excel

        /// <summary>
        /// With every argument missing, Worksheets.Add inserts one new sheet before the active one.
        /// Excel limits sheet names to 31 characters, so longer names are cut to the first 31.
        /// </summary>
        public _Worksheet Excel_CreateNewSheet(_Workbook wb, string sheetName)
        {
            _Worksheet ws = (_Worksheet)wb.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            ws.Name = sheetName.Length > 31 ? sheetName.Substring(0, 31) : sheetName;

            return ws;
        }
        /// <summary>
        /// All the single-column helpers address row 1 only to reach EntireColumn. The row used
        /// does not matter, and the whole column is affected.
        /// </summary>
        public void Excel_SetColumnWidth(_Worksheet ws, int col, int width)
        {
            ws.Cells[1, col].EntireColumn.ColumnWidth = width;
        }
        public void Excel_AutoFitColumn(_Worksheet ws, int col)
        {
            ws.Cells[1, col].EntireColumn.AutoFit();
        }
        public void Excel_AutoFitColumn(_Worksheet ws, int sCol, int eCol)
        {
            ws.Range[ws.Cells[1, sCol], ws.Cells[1, eCol]].EntireColumn.AutoFit();
        }
        public void Excel_SetColumnFontColor(_Worksheet ws, int col, Color color)
        {
            ws.Cells[1, col].EntireColumn.Font.Color = System.Drawing.ColorTranslator.ToOle(color);
        }
        public void Excel_SetColumnFontColor(_Worksheet ws, int sCol, int eCol, Color color)
        {
            ws.Range[ws.Cells[1, sCol], ws.Cells[1, eCol]].EntireColumn.Font.Color = System.Drawing.ColorTranslator.ToOle(color);
        }
        public void Excel_SetColumnBackColor(_Worksheet ws, int col, Color color)
        {
            ws.Cells[1, col].EntireColumn.Interior.Color = System.Drawing.ColorTranslator.ToOle(color);
        }
        public void Excel_SetRowFontColor(_Worksheet ws, int row, Color color)
        {
            ws.Cells[row, 1].EntireRow.Font.Color = System.Drawing.ColorTranslator.ToOle(color);
        }
        public void Excel_SetRowBackColor(_Worksheet ws, int row, Color color)
        {
            ws.Cells[row, 1].EntireRow.Interior.Color = System.Drawing.ColorTranslator.ToOle(color);
        }
        public void Excel_SetRangeBackColor(_Worksheet ws, Range range, Color color)
        {
            range.Interior.Color = System.Drawing.ColorTranslator.ToOle(color);
        }
        public void Excel_SetColumnNumberFormat(_Worksheet ws, int col, string format)
        {
            ws.Cells[1, col].EntireColumn.NumberFormat = format;
        }
        public void Excel_SetColumnNumberFormat(_Worksheet ws, int sCol, int eCol, string format)
        {
            ws.Range[ws.Cells[1, sCol], ws.Cells[1, eCol]].EntireColumn.NumberFormat = format;
        }
        /// <summary>
        /// Merges the cell at (sRow, sCol) with the next nextCount cells to its right. With
        /// nextCount 1, two cells become one.
        /// </summary>
        public void Excel_MergeNextColumn(_Worksheet ws, int sRow, int sCol, int nextCount)
        {
            ws.Range[ws.Cells[sRow, sCol], ws.Cells[sRow, sCol + nextCount]].Merge(true);
        }
        /// <summary>
        /// Merges downward over nextCount + 1 rows in one column. For example, sRow 3 and nextCount
        /// 2 merge rows 3 to 5.
        /// </summary>
        public void Excel_MergeNextRow(_Worksheet ws, int sRow, int sCol, int nextCount)
        {
            ws.Range[ws.Cells[sRow, sCol], ws.Cells[sRow + nextCount, sCol]].Merge(System.Reflection.Missing.Value);
        }

        #region Prototype Template Function
        /// <summary>
        /// Writes a two-row header: branch names in row sRow and "Qty" in the row below. Each
        /// branch gets one column, followed by a Total column. For example, with three branches
        /// from sCol 2, the branches sit in columns 2–4 and the total in column 5. Column widths
        /// and quantity formats are set for whole columns. The header rows are then bolded and
        /// centred through oRange.
        /// </summary>
        public void Excel_Header_Branch_Qty_With_Total(_Worksheet ws, int sRow, int sCol, DataTable dtBHName)
        {
            int r = sRow;
            int c = sCol;

            // Branches
            foreach (DataRow row in dtBHName.Rows)
            {
                ws.Cells[r, c] = row["BHName"].ToString();
                ws.Cells[r + 1, c] = "Qty";
                Excel_SetColumnWidth(ws, c, 8);
                Excel_SetColumnNumberFormat(ws, c, Const_Qty_Format);
                // c ends on the column after the last branch, and that column becomes Total.
                c++;
            }
            // Total(s)
            ws.Cells[r, c] = "Total";
            ws.Cells[r + 1, c] = "Qty";
            Excel_SetColumnWidth(ws, c, 8);
            Excel_SetColumnNumberFormat(ws, c, Const_Qty_Format);

            // Style
            oRange = ws.Range[ws.Cells[r, sCol], ws.Cells[r, c]];
            oRange.Font.Bold = true;
            oRange.Font.Size = 9;
            oRange.RowHeight = 30;
            oRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            oRange = ws.Range[ws.Cells[r + 1, sCol], ws.Cells[r + 1, c]];
            oRange.Font.Size = 9;
            oRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
        }
        /// <summary>
        /// Same layout as the Qty-only header, but each branch spans two columns (Qty and Net)
        /// under a merged name cell. For example, with three branches from sCol 2, they occupy
        /// columns 2–3, 4–5 and 6–7, the total takes 8–9, and the styled range runs from column 2
        /// to 9.
        /// </summary>
        public void Excel_Header_Branch_Qty_Val_With_Total(_Worksheet ws, int sRow, int sCol, DataTable dtBHName)
        {
            int r = sRow;
            int c = sCol;

            // Branches
            foreach (DataRow row in dtBHName.Rows)
            {
                ws.Cells[r, c] = row["BHName"].ToString();
                Excel_MergeNextColumn(ws, r, c, 1);
                ws.Cells[r + 1, c] = "Qty";
                ws.Cells[r + 1, c + 1] = "Net";
                Excel_SetColumnWidth(ws, c, 8);
                Excel_SetColumnWidth(ws, c + 1, 10);
                Excel_SetColumnNumberFormat(ws, c, Const_Qty_Format);
                Excel_SetColumnNumberFormat(ws, c + 1, Const_Val_Format);
                c += 2;
            }
            // Total(s)
            ws.Cells[r, c] = "Total";
            Excel_MergeNextColumn(ws, r, c, 1);
            ws.Cells[r + 1, c] = "Qty";
            ws.Cells[r + 1, c + 1] = "Net";
            Excel_SetColumnWidth(ws, c, 8);
            Excel_SetColumnWidth(ws, c + 1, 10);
            Excel_SetColumnNumberFormat(ws, c, Const_Qty_Format);
            Excel_SetColumnNumberFormat(ws, c + 1, Const_Val_Format);

            // Style
            oRange = ws.Range[ws.Cells[r, sCol], ws.Cells[r, c + 1]];
            oRange.Font.Bold = true;
            oRange.Font.Size = 9;
            oRange.RowHeight = 30;
            oRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            oRange = ws.Range[ws.Cells[r + 1, sCol], ws.Cells[r + 1, c + 1]];
            oRange.Font.Size = 9;
            oRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
        }

        /// <summary>
        /// Same two-column Qty/Net layout as the branch header, with one pair per employee. The
        /// pair is labelled "STCode STName" and followed by a Total pair.
        /// </summary>
        public void Excel_Header_Employee_Qty_Val_With_Total(_Worksheet ws, int sRow, int sCol, DataTable dtSTName)
        {
            int r = sRow;
            int c = sCol;

            // Employees
            foreach (DataRow row in dtSTName.Rows)
            {
                ws.Cells[r, c] = row["STCode"].ToString() + " " + row["STName"].ToString();
                Excel_MergeNextColumn(ws, r, c, 1);
                ws.Cells[r + 1, c] = "Qty";
                ws.Cells[r + 1, c + 1] = "Net";
                Excel_SetColumnWidth(ws, c, 8);
                Excel_SetColumnWidth(ws, c + 1, 10);
                Excel_SetColumnNumberFormat(ws, c, Const_Qty_Format);
                Excel_SetColumnNumberFormat(ws, c + 1, Const_Val_Format);
                c += 2;
            }
            // Total(s)
            ws.Cells[r, c] = "Total";
            Excel_MergeNextColumn(ws, r, c, 1);
            ws.Cells[r + 1, c] = "Qty";
            ws.Cells[r + 1, c + 1] = "Net";
            Excel_SetColumnWidth(ws, c, 8);
            Excel_SetColumnWidth(ws, c + 1, 10);
            Excel_SetColumnNumberFormat(ws, c, Const_Qty_Format);
            Excel_SetColumnNumberFormat(ws, c + 1, Const_Val_Format);

            // Style
            oRange = ws.Range[ws.Cells[r, sCol], ws.Cells[r, c + 1]];
            oRange.Font.Bold = true;
            oRange.Font.Size = 9;
            oRange.RowHeight = 30;
            oRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;

            oRange = ws.Range[ws.Cells[r + 1, sCol], ws.Cells[r + 1, c + 1]];
            oRange.Font.Size = 9;
            oRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
        }
        #endregion

        #endregion

        /// <summary>
        /// Frees the designer's component container, if one was created, before the base form
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a top toolbar with multi-line wrapping and a bottom status bar holding
        /// the elapsed-time label, both owned by barManager, plus a thin top panel.
        /// BeginInit/EndInit and Suspend/ResumeLayout bracket the setup, so the bar manager and
        /// layout are applied once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.tools = new DevExpress.XtraBars.Bar();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.barStaticItem_Time = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tools,
            this.statusBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockWindowTabFont = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.barManager.Form = this;
            this.barManager.HideBarsWhenMerging = false;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem_Time});
            this.barManager.MaxItemId = 212;
            // 
            // tools
            // 
            this.tools.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tools.BarAppearance.Normal.Options.UseFont = true;
            this.tools.BarName = "tools";
            this.tools.DockCol = 0;
            this.tools.DockRow = 0;
            this.tools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tools.FloatLocation = new System.Drawing.Point(407, 261);
            this.tools.OptionsBar.DisableClose = true;
            this.tools.OptionsBar.DrawDragBorder = false;
            this.tools.OptionsBar.MultiLine = true;
            this.tools.OptionsBar.UseWholeRow = true;
            this.tools.Text = "Toolbar";
            // 
            // statusBar
            // 
            this.statusBar.BarName = "statusBar";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Time)});
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DisableClose = true;
            this.statusBar.OptionsBar.DisableCustomization = true;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "statusBar";
            // 
            // barStaticItem_Time
            // 
            this.barStaticItem_Time.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem_Time.Caption = "barStaticItem_Time";
            this.barStaticItem_Time.Id = 211;
            this.barStaticItem_Time.Name = "barStaticItem_Time";
            this.barStaticItem_Time.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 23);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 707);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 23);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 684);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 23);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 684);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.AntiqueWhite;
            this.panelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.panelControl1.Appearance.Options.UseFont = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 23);
            this.panelControl1.LookAndFeel.SkinName = "Liquid Sky";
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1008, 10);
            this.panelControl1.TabIndex = 22;
            // 
            // frmReportUI
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmReportUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Report UI";
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
