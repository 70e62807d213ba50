/*
 * Edits one sticker layout record in a vertical property grid and shows a scaled preview of the
 * sticker sheet beside it. The constructor builds the grid rows, binds the grid to the given table
 * and focuses the given row; every other method reads and writes that same row. Edits to the size,
 * gap, column-count and bar-width fields are clamped into fixed ranges, and then the preview is
 * redrawn from the row's values. Load fills the printer list with installed printers whose names
 * start with a fixed prefix. Test passes the row and the chosen printer name to
 * frmPrintBarcodeSticker.TestPrint. OK names an unnamed layout, posts the row through
 * PxBaseMas.Data.PostDataRow, and accepts the changes only when posting returns no error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Data;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using System.Drawing.Printing;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Controls;
using Microsoft.VisualBasic.PowerPacks;

namespace Elvotor.Base.Master {

    /// <summary>
    /// Modal-style settings form with a preview panel on the left, a property grid on the right,
    /// and a printer picker plus test button below the grid.
    /// </summary>
    public class frmPrintBarcodeStickerConfig : XtraForm {

        /// <summary>
        /// Table bound as the grid's data source; the grid shows the record at rowCF's index in it.
        /// </summary>
        DataTable tableCF;
        /// <summary>
        /// Record being edited. The clamping handler writes corrected values into it,
        /// DrawStickerImage reads the sheet geometry from it, and OK posts it.
        /// </summary>
        DataRow rowCF;

        /// <summary>
        /// Called from the Load handler before the first preview is drawn, so the control texts are
        /// set before the form appears.
        /// </summary>
        public void GetAppearanceLanguage() {
            PxAppearanceLanguage.ChangeControlText(this);
        }

#region Contructor
        
        /// <summary>
        /// Name prefix used to pick printers; matching uses StartsWith, so installed names that add
        /// a suffix to this text (such as a port or copy number) are still listed.
        /// </summary>
        string tscPrinterName = "TSC TTP-244 Plus";

        /// <summary>
        /// Order matters: the designer controls must exist before CreateEditor adds rows to vGrid,
        /// and the rows are defined before the data source is bound so their FieldName bindings
        /// resolve against the table's columns.
        /// </summary>
        public frmPrintBarcodeStickerConfig(DataTable tableCF, DataRow rowCF) {
            this.InitializeComponent();
            this.tableCF = tableCF;
            this.rowCF = rowCF;
            this.CreateEditor();
            this.vGrid.DataSource = tableCF;
            // Focuses the caller's row rather than the first record, because the grid uses
            // single-record view and shows only the focused record.
            this.vGrid.FocusedRecord = tableCF.Rows.IndexOf(rowCF);
            // Handlers are attached in code after binding and focusing, so the initial bind does
            // not run the clamping logic.
            this.vGrid.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(vGrid_CellValueChanged);
            this.Load += new EventHandler(frmBarcodeSticker_Config_Load);
            this.Shown += new EventHandler(frmBarcodeSticker_Config_Shown);
        }

        /// <summary>
        /// Runs once the handle exists. It draws the preview before the user edits anything, so the
        /// sheet reflects the row's stored values from the start.
        /// </summary>
        private void frmBarcodeSticker_Config_Load(object sender, EventArgs e) {
            this.GetAppearanceLanguage();
            this.DrawStickerImage();
            // ดึงชื่อเครื่องพิมพ์
            foreach (string str in PrinterSettings.InstalledPrinters) {
                if(str.StartsWith(tscPrinterName)) {
					this.cbe_Printer.Properties.Items.Add(str);
                }
            }
            // Selects the first match only when at least one exists, since setting SelectedIndex 0
            // on an empty list is not valid.
            if (cbe_Printer.Properties.Items.Count > 0) {
				this.cbe_Printer.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Moves keyboard focus into the grid on first display and puts it on Rows[0], which is the
        /// sticker name row because CreateEditor adds it before any category.
        /// </summary>
        private void frmBarcodeSticker_Config_Shown(object sender, EventArgs e) {
            this.vGrid.Focus();
			this.vGrid.FocusedRow = vGrid.Rows[0];
        }

        /// <summary>
        /// Builds every grid row in code. The FieldName of each EditorRow must match a column of
        /// tableCF, and the same names are the keys that vGrid_CellValueChanged and
        /// DrawStickerImage look up in rowCF.
        /// </summary>
        private void CreateEditor() {
            // ชื่อสติกเกอร์
            EditorRow erStickerName = new EditorRow();
			erStickerName.Properties.Caption = PxResource.GetStringControls("StickerName");
			erStickerName.Properties.FieldName = "StickerName";
            // Taller than the default row height, to set the name row apart from the category rows
            // below it.
            erStickerName.Height = 30;
			// Added on its own and first, so it sits above the categories at the top level and
			// becomes Rows[0], which the Shown handler focuses.
			this.vGrid.Rows.AddRange(new BaseRow[] { erStickerName });

            // ************ ขนาดสติกเกอร์ ************
            CategoryRow gSize = new CategoryRow(PxResource.SetText_TH_EN("ขนาดสติกเกอร์", "Sticker Size"));
            // ขนาดสติกเกอร์: กว้าง
            EditorRow erStickerWidth = new EditorRow();
            erStickerWidth.Properties.Caption = PxResource.GetStringControls("StickerWidth");
            erStickerWidth.Properties.FieldName = "StickerWidth";
            erStickerWidth.Appearance.Options.UseTextOptions = true;
            erStickerWidth.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erStickerWidth.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Display format only: the stored value stays a plain number, and for example 50 is
            // shown as "50 mm". The editor is not restricted to numbers; the range checks happen
            // later in vGrid_CellValueChanged.
            erStickerWidth.Properties.Format.FormatString = "{0:##0} mm";
            // ขนาดสติกเกอร์: สูง
            EditorRow erStickerHeight = new EditorRow();
            erStickerHeight.Properties.Caption = PxResource.GetStringControls("StickerHeight");
            erStickerHeight.Properties.FieldName = "StickerHeight";
            erStickerHeight.Appearance.Options.UseTextOptions = true;
            erStickerHeight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erStickerHeight.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erStickerHeight.Properties.Format.FormatString = "{0:##0} mm";
            // ขนาดสติกเกอร์: จำนวนสติกเกอร์ต่อแถว
            EditorRow erColumnPerRow = new EditorRow();
            erColumnPerRow.Properties.Caption = PxResource.GetStringControls("ColumnPerRow");
            erColumnPerRow.Properties.FieldName = "ColumnPerRow";
            erColumnPerRow.Appearance.Options.UseTextOptions = true;
            erColumnPerRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erColumnPerRow.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // No unit suffix here because this value is a count of stickers across the sheet, not
            // a length.
            erColumnPerRow.Properties.Format.FormatString = "{0:##0}";
            // ขนาดสติกเกอร์: ระยะห่างช่องดวงแนวตั้ง
            EditorRow erVerticalGap = new EditorRow();
            erVerticalGap.Properties.Caption = PxResource.GetStringControls("VerticalGap");
            erVerticalGap.Properties.FieldName = "VerticalGap";
            erVerticalGap.Appearance.Options.UseTextOptions = true;
            erVerticalGap.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erVerticalGap.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erVerticalGap.Properties.Format.FormatString = "{0:##0} mm";
            // ขนาดสติกเกอร์: ระยะห่างช่องดวงแนวนอน
            EditorRow erColumnGap = new EditorRow();
            erColumnGap.Properties.Caption = PxResource.GetStringControls("ColumnGap");
            erColumnGap.Properties.FieldName = "ColumnGap";
            erColumnGap.Appearance.Options.UseTextOptions = true;
            erColumnGap.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erColumnGap.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erColumnGap.Properties.Format.FormatString = "{0:##0} mm";

            // ************ รหัสสินค้า ************
            CategoryRow gMPCode = new CategoryRow(PxResource.GetStringControls("MPCode"));
            // รหัสสินค้าเป็นหน่วย: พิมพ์
            RepositoryItemImageComboBox reicmb_MPCode_VisibleBoolean = new RepositoryItemImageComboBox();
            // The two items carry the values true and false, so the MPCode_Visible column stores a
            // boolean and the combo shows the matching caption.
            reicmb_MPCode_VisibleBoolean.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Print") ,true),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("NotPrint") ,false)});
            EditorRow erMPCode_Visible = new EditorRow();
            // The caption is built by joining two localized strings with no separator between
            // them.
            erMPCode_Visible.Properties.Caption = PxResource.GetStringControls("Print") + PxResource.GetStringControls("MPCode");
            erMPCode_Visible.Properties.FieldName = "MPCode_Visible";
            erMPCode_Visible.Properties.RowEdit = reicmb_MPCode_VisibleBoolean;
            // รหัสสินค้าเป็นหน่วย: แบบอักษร
            EditorRow erMPCode_FontName = new EditorRow();
            erMPCode_FontName.Properties.Caption = PxResource.GetStringControls("Font");
            // Plain text editor with no list or validation; the font name is stored exactly as
            // typed.
            erMPCode_FontName.Properties.FieldName = "MPCode_FontName";
            // รหัสสินค้าเป็นหน่วย: ขนาดตัวอักษร
            EditorRow erMPCode_FontHeight = new EditorRow();
            erMPCode_FontHeight.Properties.Caption = PxResource.GetStringControls("FontHeight");
            erMPCode_FontHeight.Properties.FieldName = "MPCode_FontHeight";
            erMPCode_FontHeight.Appearance.Options.UseTextOptions = true;
            erMPCode_FontHeight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erMPCode_FontHeight.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Font height, X and Y for each printed item are shown as bare integers with no unit.
            // They are not clamped and do not trigger a preview redraw.
            erMPCode_FontHeight.Properties.Format.FormatString = "{0:##0}";
            // รหัสสินค้าเป็นหน่วย: ตำแหน่งพิกัดแนวนอน
            EditorRow erMPCode_X = new EditorRow();
            erMPCode_X.Properties.Caption = PxResource.GetStringControls("MPCode_X");
            erMPCode_X.Properties.FieldName = "MPCode_X";
            erMPCode_X.Appearance.Options.UseTextOptions = true;
            erMPCode_X.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erMPCode_X.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erMPCode_X.Properties.Format.FormatString = "{0:##0}";
            // รหัสสินค้าเป็นหน่วย: ตำแหน่งพิกัดแนวตั้ง
            EditorRow erMPCode_Y = new EditorRow();
            erMPCode_Y.Properties.Caption = PxResource.GetStringControls("MPCode_Y");
            erMPCode_Y.Properties.FieldName = "MPCode_Y";
            erMPCode_Y.Appearance.Options.UseTextOptions = true;
            erMPCode_Y.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erMPCode_Y.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erMPCode_Y.Properties.Format.FormatString = "{0:##0}";

            // ************ ชื่อสินค้า ************
            CategoryRow gMPName = new CategoryRow(PxResource.GetStringControls("MPName"));
            // ชื่อสินค้า: พิมพ์
            RepositoryItemImageComboBox reicmb_MPName_VisibleBoolean = new RepositoryItemImageComboBox();
            // Same true and false item pattern as the product code row; each visibility row gets
            // its own repository item instance.
            reicmb_MPName_VisibleBoolean.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Print") ,true),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("NotPrint") ,false)});
            EditorRow erMPName_Visible = new EditorRow();
            erMPName_Visible.Properties.Caption = PxResource.GetStringControls("Print") + PxResource.GetStringControls("MPName");
            erMPName_Visible.Properties.FieldName = "MPName_Visible";
            erMPName_Visible.Properties.RowEdit = reicmb_MPName_VisibleBoolean;
            // ชื่อสินค้า: แบบอักษร
            EditorRow erMPName_FontName = new EditorRow();
            erMPName_FontName.Properties.Caption = PxResource.GetStringControls("Font");
            erMPName_FontName.Properties.FieldName = "MPName_FontName";
            // ชื่อสินค้า: ขนาดตัวอักษร
            EditorRow erMPName_FontHeight = new EditorRow();
            erMPName_FontHeight.Properties.Caption = PxResource.GetStringControls("FontHeight");
            erMPName_FontHeight.Properties.FieldName = "MPName_FontHeight";
            erMPName_FontHeight.Appearance.Options.UseTextOptions = true;
            erMPName_FontHeight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erMPName_FontHeight.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erMPName_FontHeight.Properties.Format.FormatString = "{0:##0}";
            // ชื่อสินค้า: ตำแหน่งพิกัดแนวนอน
            EditorRow erMPName_X = new EditorRow();
            erMPName_X.Properties.Caption = PxResource.GetStringControls("MPName_X");
            erMPName_X.Properties.FieldName = "MPName_X";
            erMPName_X.Appearance.Options.UseTextOptions = true;
            erMPName_X.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erMPName_X.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erMPName_X.Properties.Format.FormatString = "{0:##0}";
            // ชื่อสินค้า: ตำแหน่งพิกัดแนวตั้ง
            EditorRow erMPName_Y = new EditorRow();
            erMPName_Y.Properties.Caption = PxResource.GetStringControls("MPName_Y");
            erMPName_Y.Properties.FieldName = "MPName_Y";
            erMPName_Y.Appearance.Options.UseTextOptions = true;
            erMPName_Y.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erMPName_Y.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erMPName_Y.Properties.Format.FormatString = "{0:##0}";
            
            // ************ บาร์โค้ด ************
            CategoryRow gBarcode = new CategoryRow(PxResource.GetStringControls("Barcode"));
            // บาร์โค้ด: พิมพ์
            RepositoryItemImageComboBox reicmb_Barcode_VisibleBoolean = new RepositoryItemImageComboBox();
            reicmb_Barcode_VisibleBoolean.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Print") ,true),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("NotPrint") ,false)});
            EditorRow erBarcode_Visible = new EditorRow();
            erBarcode_Visible.Properties.Caption = PxResource.GetStringControls("Print") + PxResource.GetStringControls("Barcode");
            erBarcode_Visible.Properties.FieldName = "Barcode_Visible";
            erBarcode_Visible.Properties.RowEdit = reicmb_Barcode_VisibleBoolean;
            // บาร์โค้ด: ตำแหน่งพิกัดแนวนอน
            EditorRow erBarcode_X = new EditorRow();
            erBarcode_X.Properties.Caption = PxResource.GetStringControls("Barcode_X");
            erBarcode_X.Properties.FieldName = "Barcode_X";
            erBarcode_X.Appearance.Options.UseTextOptions = true;
            erBarcode_X.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erBarcode_X.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erBarcode_X.Properties.Format.FormatString = "{0:##0}";
            // บาร์โค้ด: ตำแหน่งพิกัดแนวตั้ง
            EditorRow erBarcode_Y = new EditorRow();
            erBarcode_Y.Properties.Caption = PxResource.GetStringControls("Barcode_Y");
            erBarcode_Y.Properties.FieldName = "Barcode_Y";
            erBarcode_Y.Appearance.Options.UseTextOptions = true;
            erBarcode_Y.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erBarcode_Y.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erBarcode_Y.Properties.Format.FormatString = "{0:##0}";
            // บาร์โค้ด: ความสูง
            EditorRow erBarcode_Height = new EditorRow();
            erBarcode_Height.Properties.Caption = PxResource.GetStringControls("Barcode_Height");
            erBarcode_Height.Properties.FieldName = "Barcode_Height";
            erBarcode_Height.Appearance.Options.UseTextOptions = true;
            erBarcode_Height.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erBarcode_Height.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erBarcode_Height.Properties.Format.FormatString = "{0:##0}";
            // บาร์โค้ด: แถบแคบ
            EditorRow erBarcode_Narrow = new EditorRow();
            erBarcode_Narrow.Properties.Caption = PxResource.GetStringControls("Barcode_Narrow");
            erBarcode_Narrow.Properties.FieldName = "Barcode_Narrow";
            erBarcode_Narrow.Appearance.Options.UseTextOptions = true;
            erBarcode_Narrow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erBarcode_Narrow.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erBarcode_Narrow.Properties.Format.FormatString = "{0:##0}";
            // บาร์โค้ด: แถบกว้าง
            EditorRow erBarcode_Wide = new EditorRow();
            erBarcode_Wide.Properties.Caption = PxResource.GetStringControls("Barcode_Wide");
            erBarcode_Wide.Properties.FieldName = "Barcode_Wide";
            erBarcode_Wide.Appearance.Options.UseTextOptions = true;
            erBarcode_Wide.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erBarcode_Wide.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erBarcode_Wide.Properties.Format.FormatString = "{0:##0}";
            // บาร์โค้ด: รูปแบบ
            RepositoryItemImageComboBox reicmb_Barcode_Format = new RepositoryItemImageComboBox();
            // The value and the caption are the same string, so the Barcode_Format column stores
            // "128", "EAN13" or "EAN8" as text.
            reicmb_Barcode_Format.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("128","128"),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("EAN13","EAN13"),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("EAN8","EAN8")});
            EditorRow erBarcode_Format = new EditorRow();
            erBarcode_Format.Properties.Caption = PxResource.GetStringControls("Barcode_Format");
            erBarcode_Format.Properties.FieldName = "Barcode_Format";
            // Barcode has no font rows; its size is set through height and the narrow and wide bar
            // widths, and those two widths are the only barcode fields that are range checked.
            erBarcode_Format.Properties.RowEdit = reicmb_Barcode_Format;

            // ************ ราคา ************
            CategoryRow gPrice = new CategoryRow(PxResource.GetStringControls("Price"));
            // ราคา: พิมพ์
            RepositoryItemImageComboBox reicmb_Price_VisibleBoolean = new RepositoryItemImageComboBox();
            reicmb_Price_VisibleBoolean.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Print") ,true),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("NotPrint") ,false)});
            EditorRow erPrice_Visible = new EditorRow();
            erPrice_Visible.Properties.Caption = PxResource.GetStringControls("Print") + PxResource.GetStringControls("Price");
            erPrice_Visible.Properties.FieldName = "Price_Visible";
            erPrice_Visible.Properties.RowEdit = reicmb_Price_VisibleBoolean;
            // ราคา: แบบอักษร
            EditorRow erPrice_FontName = new EditorRow();
            erPrice_FontName.Properties.Caption = PxResource.GetStringControls("Font");
            erPrice_FontName.Properties.FieldName = "Price_FontName";
            // ราคา: ขนาดตัวอักษร
            EditorRow erPrice_FontHeight = new EditorRow();
            erPrice_FontHeight.Properties.Caption = PxResource.GetStringControls("FontHeight");
            erPrice_FontHeight.Properties.FieldName = "Price_FontHeight";
            erPrice_FontHeight.Appearance.Options.UseTextOptions = true;
            erPrice_FontHeight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erPrice_FontHeight.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erPrice_FontHeight.Properties.Format.FormatString = "{0:##0}";
            // ราคา: รูปแบบตัวเลข
            EditorRow erPrice_NumFormat = new EditorRow();
            erPrice_NumFormat.Properties.Caption = PxResource.SetText_TH_EN("รูปแบบตัวเลข", "NumberFormat");
            // Plain text editor; the number format is stored as typed, with no check that it is a
            // valid format string.
            erPrice_NumFormat.Properties.FieldName = "Price_NumFormat";
            // ราคา: ตำแหน่งพิกัดแนวนอน
            EditorRow erPrice_X = new EditorRow();
            erPrice_X.Properties.Caption = PxResource.GetStringControls("Price_X");
            erPrice_X.Properties.FieldName = "Price_X";
            erPrice_X.Appearance.Options.UseTextOptions = true;
            erPrice_X.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erPrice_X.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erPrice_X.Properties.Format.FormatString = "{0:##0}";
            // ราคา: ตำแหน่งพิกัดแนวตั้ง
            EditorRow erPrice_Y = new EditorRow();
            erPrice_Y.Properties.Caption = PxResource.GetStringControls("Price_Y");
            erPrice_Y.Properties.FieldName = "Price_Y";
            erPrice_Y.Appearance.Options.UseTextOptions = true;
            erPrice_Y.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erPrice_Y.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erPrice_Y.Properties.Format.FormatString = "{0:##0}";

            // ************ ข้อความ 1 ************
            CategoryRow gText1 = new CategoryRow(PxResource.GetStringControls("Text1"));
            // ข้อความ 1: พิมพ์
            RepositoryItemImageComboBox reicmb_Text1_VisibleBoolean = new RepositoryItemImageComboBox();
            reicmb_Text1_VisibleBoolean.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Print") ,true),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("NotPrint") ,false)});
            EditorRow erText1_Visible = new EditorRow();
            erText1_Visible.Properties.Caption = PxResource.GetStringControls("Print") + PxResource.GetStringControls("Text1");
            erText1_Visible.Properties.FieldName = "Text1_Visible";
            erText1_Visible.Properties.RowEdit = reicmb_Text1_VisibleBoolean;
            // ข้อความ 1: แบบอักษร
            EditorRow erText1_FontName = new EditorRow();
            erText1_FontName.Properties.Caption = PxResource.GetStringControls("Font");
            erText1_FontName.Properties.FieldName = "Text1_FontName";
            // ข้อความ 1: ขนาดตัวอักษร
            EditorRow erText1_FontHeight = new EditorRow();
            erText1_FontHeight.Properties.Caption = PxResource.GetStringControls("FontHeight");
            erText1_FontHeight.Properties.FieldName = "Text1_FontHeight";
            erText1_FontHeight.Appearance.Options.UseTextOptions = true;
            erText1_FontHeight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erText1_FontHeight.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erText1_FontHeight.Properties.Format.FormatString = "{0:##0}";
            // ข้อความ 1: ตำแหน่งพิกัดแนวนอน
            EditorRow erText1_X = new EditorRow();
            erText1_X.Properties.Caption = PxResource.GetStringControls("Text_X");
            erText1_X.Properties.FieldName = "Text1_X";
            erText1_X.Appearance.Options.UseTextOptions = true;
            erText1_X.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erText1_X.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erText1_X.Properties.Format.FormatString = "{0:##0}";
            // ข้อความ 1: ตำแหน่งพิกัดแนวตั้ง
            EditorRow erText1_Y = new EditorRow();
            erText1_Y.Properties.Caption = PxResource.GetStringControls("Text_Y");
            erText1_Y.Properties.FieldName = "Text1_Y";
            erText1_Y.Appearance.Options.UseTextOptions = true;
            erText1_Y.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erText1_Y.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erText1_Y.Properties.Format.FormatString = "{0:##0}";

            // ************ ข้อความ 2 ************
            CategoryRow gText2 = new CategoryRow(PxResource.GetStringControls("Text2"));
            // ข้อความ 2: พิมพ์
            RepositoryItemImageComboBox reicmb_Text2_VisibleBoolean = new RepositoryItemImageComboBox();
            reicmb_Text2_VisibleBoolean.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("Print") ,true),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(PxResource.GetStringControls("NotPrint") ,false)});
            EditorRow erText2_Visible = new EditorRow();
            erText2_Visible.Properties.Caption = PxResource.GetStringControls("Print") + PxResource.GetStringControls("Text2");
            erText2_Visible.Properties.FieldName = "Text2_Visible";
            erText2_Visible.Properties.RowEdit = reicmb_Text2_VisibleBoolean;
            // ข้อความ 2: แบบอักษร
            EditorRow erText2_FontName = new EditorRow();
            erText2_FontName.Properties.Caption = PxResource.GetStringControls("Font");
            erText2_FontName.Properties.FieldName = "Text2_FontName";
            // ข้อความ 2: ขนาดตัวอักษร
            EditorRow erText2_FontHeight = new EditorRow();
            erText2_FontHeight.Properties.Caption = PxResource.GetStringControls("FontHeight");
            erText2_FontHeight.Properties.FieldName = "Text2_FontHeight";
            erText2_FontHeight.Appearance.Options.UseTextOptions = true;
            erText2_FontHeight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erText2_FontHeight.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erText2_FontHeight.Properties.Format.FormatString = "{0:##0}";
            // ข้อความ 2: ตำแหน่งพิกัดแนวนอน
            EditorRow erText2_X = new EditorRow();
            erText2_X.Properties.Caption = PxResource.GetStringControls("Text_X");
            erText2_X.Properties.FieldName = "Text2_X";
            erText2_X.Appearance.Options.UseTextOptions = true;
            erText2_X.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erText2_X.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erText2_X.Properties.Format.FormatString = "{0:##0}";
            // ข้อความ 2: ตำแหน่งพิกัดแนวตั้ง
            EditorRow erText2_Y = new EditorRow();
            erText2_Y.Properties.Caption = PxResource.GetStringControls("Text_Y");
            erText2_Y.Properties.FieldName = "Text2_Y";
            erText2_Y.Appearance.Options.UseTextOptions = true;
            erText2_Y.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            erText2_Y.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            erText2_Y.Properties.Format.FormatString = "{0:##0}";

            // The order of this array is the display order of the categories under the sticker
            // name row.
            this.vGrid.Rows.AddRange(new BaseRow[] { gSize, gMPCode, gMPName, gBarcode, gPrice, gText1, gText2 });

            // The children are attached after their categories join the grid. Within each
            // category, the child order here (visibility, position, then font) is the display
            // order, not the order in which the rows were created above.
            gSize.ChildRows.AddRange(new BaseRow[] { erStickerWidth, erStickerHeight, erColumnPerRow, erVerticalGap, erColumnGap });

            // Product code, Text1 and Text2 start collapsed; size, name, barcode and price start
            // expanded.
            gMPCode.Expanded = false;
            gMPCode.ChildRows.AddRange(new BaseRow[] { erMPCode_Visible, erMPCode_X, erMPCode_Y, erMPCode_FontName, erMPCode_FontHeight });

            gMPName.ChildRows.AddRange(new BaseRow[] { erMPName_Visible, erMPName_X, erMPName_Y, erMPName_FontName, erMPName_FontHeight });

            // The barcode group has seven children, including the format combo; it has no font
            // rows.
            gBarcode.ChildRows.AddRange(new BaseRow[] { erBarcode_Visible, erBarcode_X, erBarcode_Y, erBarcode_Height, erBarcode_Narrow, erBarcode_Wide, erBarcode_Format });

            gPrice.ChildRows.AddRange(new BaseRow[] { erPrice_Visible, erPrice_X, erPrice_Y, erPrice_FontName, erPrice_FontHeight, erPrice_NumFormat });

            gText1.Expanded = false;
            gText1.ChildRows.AddRange(new BaseRow[] { erText1_Visible, erText1_X, erText1_Y, erText1_FontName, erText1_FontHeight });

            gText2.Expanded = false;
            gText2.ChildRows.AddRange(new BaseRow[] { erText2_Visible, erText2_X, erText2_Y, erText2_FontName, erText2_FontHeight });
        }

        /// <summary>
        /// Fires after a cell value reaches the bound record. For the geometry fields it clamps an
        /// out-of-range value by writing the limit back into rowCF and then redraws the preview;
        /// values inside the range are left as entered.
        /// </summary>
        private void vGrid_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e) {
            // Stays true only for the seven clamped fields, so that font, position, visibility and
            // text edits never rebuild the preview shapes.
            bool calc = true;
            string fieldName = e.Row.Properties.FieldName;
            if(fieldName == "StickerWidth") {
                // ตรวจสอบขนาดความกว้างของสติกเกอร์
                int value = PxConvert.ToInt32(e.Value);
                // Width must stay between 25 and 101 mm inclusive.
                if(value < 25) {
                    rowCF[fieldName] = 25;
                } else if(value > 101) {
                    rowCF[fieldName] = 101;
                }
            } else if(fieldName == "StickerHeight") {
                // ตรวจสอบขนาดความสูงของสติกเกอร์
                int value = PxConvert.ToInt32(e.Value);
                // Height must stay between 19 and 152 mm inclusive.
                if(value < 19) {
                    rowCF[fieldName] = 19;
                } else if(value > 152) {
                    rowCF[fieldName] = 152;
                }

            } else if(fieldName == "ColumnPerRow") {
                // ตรวจสอบจำนวนสติกเกอร์ต่อแถว
                int value = PxConvert.ToInt32(e.Value);
                // Between 1 and 3 stickers per row. Zero or a negative value becomes 1, which
                // keeps the preview loop over columns from drawing nothing.
                if(value < 1) {
                    rowCF[fieldName] = 1;
                } else if(value > 3) {
                    rowCF[fieldName] = 3;
                }
            } else if(fieldName == "VerticalGap") {
                // ตรวจสอบช่องเว้นระหว่างดวงแนวตั้ง
                int value = PxConvert.ToInt32(e.Value);
                // Gap between rows is held between 1 and 4 mm.
                if(value < 1) {
                    rowCF[fieldName] = 1;
                } else if(value > 4) {
                    rowCF[fieldName] = 4;
                }
            } else if(fieldName == "ColumnGap") {
                // ตรวจสอบช่องเว้นระหว่างดวงแนวนอน
                int value = PxConvert.ToInt32(e.Value);
                // Gap between columns is held between 1 and 4 mm, the same range as the gap
                // between rows.
                if(value < 1) {
                    rowCF[fieldName] = 1;
                } else if(value > 4) {
                    rowCF[fieldName] = 4;
                }
            } else if(fieldName == "Barcode_Narrow") {
                // ตรวจสอบขนาดแถบแคบของบาร์โค้ด
                int value = PxConvert.ToInt32(e.Value);
                // Narrow bar width must be between 1 and 3.
                if(value < 1) {
                    rowCF[fieldName] = 1;
                } else if(value > 3) {
                    rowCF[fieldName] = 3;
                }
            } else if(fieldName == "Barcode_Wide") {
                // ตรวจสอบขนาดแถบกว้างของบาร์โค้ด
                int value = PxConvert.ToInt32(e.Value);
                // Wide bar width must be between 1 and 7. Narrow and wide are checked on their own
                // and are not compared with each other.
                if(value < 1) {
                    rowCF[fieldName] = 1;
                } else if(value > 7) {
                    rowCF[fieldName] = 7;
                }
            } else {
                calc = false;
            }
            // Redraws even when the value was already in range, because any change to these fields
            // alters the sheet geometry.
            if(calc) {
                this.DrawStickerImage();
            }
        }

        /// <summary>
        /// Rebuilds the preview from scratch. It clears every shape, resizes the paper panel to fit
        /// the configured columns, then fills the panel's height with rows of sticker rectangles.
        /// The style of each rectangle and guide line is copied from the hidden designer shapes
        /// rect and lineShape1.
        /// </summary>
        private void DrawStickerImage() {
			// Clearing also removes the designer shapes lineShape1 and rect from the container.
			// They stay reachable through their fields and serve only as style templates.
			this.shapeContainer1.Shapes.Clear();

            // 25.4 mm = 100 pixel
            // ค่าอ้างอิงเป็น pixel ต้องนำค่า มม. ไปหาร 0.25
            float mmPerPixel = 0.25f;

            int columns = PxConvert.ToInt32(rowCF["ColumnPerRow"]);
            // Convert.ToInt32 on the float quotient rounds to the nearest integer. The quotient is
            // already whole here because the millimetre value is an int multiplied by 4.
            int stickerWidth = Convert.ToInt32(PxConvert.ToInt32(rowCF["StickerWidth"]) / mmPerPixel);
            int stickerHeight = Convert.ToInt32(PxConvert.ToInt32(rowCF["StickerHeight"]) / mmPerPixel);
            int columnGap = Convert.ToInt32(PxConvert.ToInt32(rowCF["ColumnGap"]) / mmPerPixel);
            int verticalGap = Convert.ToInt32(PxConvert.ToInt32(rowCF["VerticalGap"]) / mmPerPixel);

            // One gap before each column plus a trailing gap. With 2 columns of 50 mm and a 2 mm
            // gap: (200 + 8) * 2 + 8 = 424 pixels.
            int panelWidth = ((stickerWidth + columnGap) * columns) + columnGap;

            // Only the width follows the settings; the panel keeps its designer height (525), and
            // that height limits how many rows are drawn.
            pc_Paper.Width = panelWidth;
            // The test ignores the gaps, so rows keep being added while the row index times the
            // sticker height is below the panel height. With a 30 mm height (120 px), rows 0 to 4
            // are drawn (0, 120, 240, 360 and 480 are all below 525), and the last row may be
            // clipped.
            for(int rows = 0; rows * stickerHeight < pc_Paper.Height; rows++) {
                for(int i = 0; i < columns; i++) {
                    // Passing the container to the constructor places the shape in it, so no
                    // separate add call is needed.
                    LineShape newLine = new LineShape(this.shapeContainer1);
                    newLine.BorderColor = this.lineShape1.BorderColor;
                    newLine.BorderStyle = this.lineShape1.BorderStyle;
                    newLine.X1 = 0;
                    newLine.X2 = pc_Paper.Width;
                    // Middle of the gap above this row. With an 8 px gap and 120 px height, row 1
                    // gives 16 + 120 - 4 = 132, halfway between the bottom of row 0 at 128 and the
                    // top of row 1 at 136. verticalGap is a multiple of 4, so halving it loses
                    // nothing.
                    newLine.Y1 = verticalGap * (rows + 1) + stickerHeight * rows - verticalGap / 2;
                    newLine.Y2 = newLine.Y1;

                    RectangleShape newRect = new RectangleShape(this.shapeContainer1);
                    newRect.BorderColor = this.rect.BorderColor;
                    newRect.CornerRadius = this.rect.CornerRadius;
                    newRect.FillColor = this.rect.FillColor;
                    newRect.FillStyle = this.rect.FillStyle;
                    // Left edge of column i: one gap for each column up to and including this one,
                    // plus the widths of the columns before it. Column 1 with a 200 px width and
                    // an 8 px gap starts at 16 + 200 = 216.
                    int x = columnGap * (i + 1) + stickerWidth * i;
                    // Top of the row uses the same spacing rule as x, applied to rows, so the line
                    // computed above sits half a gap above this edge.
                    int y = verticalGap * (rows + 1) + stickerHeight * rows;
                    newRect.Location = new Point(x, y);
                    newRect.Size = new Size(stickerWidth, stickerHeight);
                }
			}
		}

		/// <summary>
		/// Commits the layout. It pushes any pending edit into the row, supplies a default name,
		/// ends the edit, and posts the row. The form stays open with the row's changes unaccepted
		/// when posting reports an error.
		/// </summary>
		private void sb_OK_Click(object sender, EventArgs e) {
			// Without this, a value still open in the active cell editor would not reach rowCF
			// before it is read and posted.
			vGrid.PostEditor();
            // A missing (DBNull) or empty name is replaced by one built from the size, such as
            // "Sticker 50 x 30" for a width of 50 and a height of 30.
            if(rowCF["StickerName"].Equals(DBNull.Value) || rowCF["StickerName"].Equals(string.Empty)) {
                rowCF["StickerName"] = "Sticker " + rowCF["StickerWidth"].ToString() + " x " + rowCF["StickerHeight"].ToString();
            }
			// Ends the row's current edit so the proposed values become the current ones before
			// the row is handed to PostDataRow.
			rowCF.EndEdit();
			PxErrorMsg error = null;

            // A null return means success. A non-null PxErrorMsg is shown to the user and the
            // method returns before AcceptChanges, so the row keeps its pending-change state.
            error = PxBaseMas.Data.PostDataRow(rowCF);
			if(error != null) {
				error.ShowError();
				return;
			}
            // Accepted only after a successful post, so the row stops reporting itself as
            // modified.
            rowCF.AcceptChanges();
            this.Close();
        }

        private void sb_Cancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Uses the row's current values and whatever printer text is shown. With no matching
        /// printer installed, that text is empty.
        /// </summary>
        private void sbTest_Click(object sender, EventArgs e) {
            frmPrintBarcodeSticker.TestPrint(rowCF, cbe_Printer.Text);
        }

        #endregion

#region Windows  Forms

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Only the designer's component container is disposed here; the base class handles the
            // child controls.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.sb_OK = new DevExpress.XtraEditors.SimpleButton();
			this.pc_Paper = new DevExpress.XtraEditors.PanelControl();
			this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
			this.rect = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.vGrid = new DevExpress.XtraVerticalGrid.VGridControl();
			this.sbTest = new DevExpress.XtraEditors.SimpleButton();
			this.cbe_Printer = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pc_Paper)).BeginInit();
			this.pc_Paper.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.vGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbe_Printer.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.sb_Cancel);
			this.panelControl1.Controls.Add(this.sb_OK);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 602);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(792, 42);
			this.panelControl1.TabIndex = 6;
			// 
			// sb_Cancel
			// 
			this.sb_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.sb_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.sb_Cancel.Location = new System.Drawing.Point(707, 9);
			this.sb_Cancel.Name = "sb_Cancel";
			this.sb_Cancel.Size = new System.Drawing.Size(75, 23);
			this.sb_Cancel.TabIndex = 3;
			this.sb_Cancel.Tag = "%Cancel";
			this.sb_Cancel.Text = "ยกเลิก";
			// 
			// sb_OK
			// 
			this.sb_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.sb_OK.Location = new System.Drawing.Point(626, 9);
			this.sb_OK.Name = "sb_OK";
			this.sb_OK.Size = new System.Drawing.Size(75, 23);
			this.sb_OK.TabIndex = 2;
			this.sb_OK.Tag = "%OK";
			this.sb_OK.Text = "ตกลง";
			this.sb_OK.Click += new System.EventHandler(this.sb_OK_Click);
			// 
			// pc_Paper
			// 
			this.pc_Paper.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(217)))), ((int)(((byte)(209)))));
			this.pc_Paper.Appearance.Options.UseBackColor = true;
			this.pc_Paper.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pc_Paper.Controls.Add(this.shapeContainer1);
			this.pc_Paper.Location = new System.Drawing.Point(12, 12);
			this.pc_Paper.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.pc_Paper.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pc_Paper.Margin = new System.Windows.Forms.Padding(0);
			this.pc_Paper.Name = "pc_Paper";
			this.pc_Paper.Size = new System.Drawing.Size(424, 525);
			this.pc_Paper.TabIndex = 57;
			// 
			// shapeContainer1
			// 
			this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.shapeContainer1.Name = "shapeContainer1";
			this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1,
            this.rect});
			this.shapeContainer1.Size = new System.Drawing.Size(424, 525);
			this.shapeContainer1.TabIndex = 0;
			this.shapeContainer1.TabStop = false;
			// 
			// lineShape1
			// 
			this.lineShape1.BorderColor = System.Drawing.Color.Gray;
			this.lineShape1.BorderStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
			this.lineShape1.Name = "lineShape1";
			this.lineShape1.Visible = false;
			this.lineShape1.X1 = 14;
			this.lineShape1.X2 = 128;
			this.lineShape1.Y1 = 214;
			this.lineShape1.Y2 = 215;
			// 
			// rect
			// 
			this.rect.BorderColor = System.Drawing.Color.Gray;
			this.rect.CornerRadius = 4;
			this.rect.FillColor = System.Drawing.Color.White;
			this.rect.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Transparent;
			this.rect.Location = new System.Drawing.Point(15, 224);
			this.rect.Name = "rts";
			this.rect.Size = new System.Drawing.Size(100, 76);
			this.rect.Visible = false;
			// 
			// vGrid
			// 
			this.vGrid.Appearance.RecordValue.Font = new System.Drawing.Font("Tahoma", 9.25F);
			this.vGrid.Appearance.RecordValue.Options.UseFont = true;
			this.vGrid.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.25F);
			this.vGrid.Appearance.RowHeaderPanel.Options.UseFont = true;
			this.vGrid.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
			this.vGrid.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
			this.vGrid.Location = new System.Drawing.Point(443, 12);
			this.vGrid.LookAndFeel.SkinName = "VS2010";
			this.vGrid.LookAndFeel.UseDefaultLookAndFeel = false;
			this.vGrid.Name = "vGrid";
			this.vGrid.OptionsBehavior.UseEnterAsTab = true;
			this.vGrid.RecordWidth = 80;
			this.vGrid.RowHeaderWidth = 120;
			this.vGrid.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Auto;
			this.vGrid.Size = new System.Drawing.Size(337, 525);
			this.vGrid.TabIndex = 61;
			this.vGrid.TreeButtonStyle = DevExpress.XtraVerticalGrid.TreeButtonStyle.OfficePlusMinus;
			// 
			// sbTest
			// 
			this.sbTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.sbTest.Location = new System.Drawing.Point(705, 543);
			this.sbTest.Name = "sbTest";
			this.sbTest.Size = new System.Drawing.Size(75, 23);
			this.sbTest.TabIndex = 4;
			this.sbTest.Tag = "%Test";
			this.sbTest.Text = "ทดสอบ";
			this.sbTest.Click += new System.EventHandler(this.sbTest_Click);
			// 
			// cbe_Printer
			// 
			this.cbe_Printer.Location = new System.Drawing.Point(443, 546);
			this.cbe_Printer.Name = "cbe_Printer";
			this.cbe_Printer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbe_Printer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbe_Printer.Size = new System.Drawing.Size(256, 20);
			this.cbe_Printer.TabIndex = 62;
			// 
			// frmPrintBarcodeStickerConfig
			// 
			this.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.sb_Cancel;
			this.ClientSize = new System.Drawing.Size(792, 644);
			this.Controls.Add(this.cbe_Printer);
			this.Controls.Add(this.sbTest);
			this.Controls.Add(this.vGrid);
			this.Controls.Add(this.pc_Paper);
			this.Controls.Add(this.panelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPrintBarcodeStickerConfig";
			this.Tag = "";
			this.Text = "Barcode Form Printing Properties";
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pc_Paper)).EndInit();
			this.pc_Paper.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.vGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbe_Printer.Properties)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        private PanelControl panelControl1;
        private SimpleButton sb_Cancel;
        private SimpleButton sb_OK;
        /// <summary>
        /// Preview panel whose width DrawStickerImage resets on every redraw and whose height
        /// limits the number of preview rows.
        /// </summary>
        private PanelControl pc_Paper;
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
		/// <summary>
		/// Hidden style template for the sticker rectangles: its border, corner radius and fill
		/// settings are copied to each new rectangle.
		/// </summary>
		private Microsoft.VisualBasic.PowerPacks.RectangleShape rect;
		/// <summary>
		/// Hidden style template whose color and dash style are copied to each row guide line.
		/// </summary>
		private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
		/// <summary>
		/// Property grid in single-record view, bound to tableCF and showing rowCF's record.
		/// </summary>
		private VGridControl vGrid;
        private SimpleButton sbTest;
        /// <summary>
        /// Read-only drop-down (its text editor is disabled) filled on Load with the matching
        /// printers; its text is passed to the test print.
        /// </summary>
        private ComboBoxEdit cbe_Printer;
#endregion

    }
}
