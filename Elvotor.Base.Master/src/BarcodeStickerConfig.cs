/*
 * Loads one barcode sticker layout from a database row into plain public fields, one field per
 * column of the same name. The constructor reads every column once and converts each value through
 * PxConvert. Nothing here keeps a reference to the row, so the object can outlive it. The fields
 * stay writable after construction, so callers can adjust a layout in memory without changing the
 * stored row.
 */
using System.Data;
using System.Windows.Forms;
using Elvotor.Data;
using Elvotor.Util;
using Elvotor.Resource;
using Elvotor.Controls;
using Elvotor.User;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using FastReport;

namespace Elvotor.Base.Master
{
    /// <summary>
    /// The MPCode, MPName, Price, Text1 and Text2 groups each hold X, Y, font name, font height and
    /// a visible flag. The Barcode group has bar height, narrow and wide sizes and a format instead
    /// of font settings.
    /// </summary>
    public class BarcodeStickerConfig
    {
        // barcode sticker params
        public string StickerName;
        public int StickerWidth;
        public int StickerHeight;
        /// <summary>
        /// ColumnPerRow, ColumnGap and VerticalGap are read next to the sticker size. The
        /// constructor does not check them, so zero or negative values pass through unchanged.
        /// </summary>
        public int ColumnPerRow;
        public int ColumnGap;
        public int VerticalGap;
        public int MPCode_X;
        public int MPCode_Y;
        public string MPCode_FontName;
        public int MPCode_FontHeight;
        public bool MPCode_Visible;
        public int MPName_X;
        public int MPName_Y;
        public string MPName_FontName;
        public int MPName_FontHeight;
        public bool MPName_Visible;
        public int Barcode_X;
        public int Barcode_Y;
        public int Barcode_Height;
        /// <summary>
        /// Barcode_Narrow and Barcode_Wide are separate integers, and nothing here requires Narrow
        /// to be smaller than Wide.
        /// </summary>
        public int Barcode_Narrow;
        public int Barcode_Wide;
        public string Barcode_Format;
        public bool Barcode_Visible;
        public int Price_X;
        public int Price_Y;
        public string Price_FontName;
        public int Price_FontHeight;
        /// <summary>
        /// Price_NumFormat is kept as raw text and is not validated here.
        /// </summary>
        public string Price_NumFormat;
        public bool Price_Visible;
        public int Text1_X;
        public int Text1_Y;
        public string Text1_FontName;
        public int Text1_FontHeight;
        public bool Text1_Visible;
        /// <summary>
        /// Text2 mirrors Text1 field for field, so a new setting for one text element needs its own
        /// column, field and constructor line.
        /// </summary>
        public int Text2_X;
        public int Text2_Y;
        public string Text2_FontName;
        public int Text2_FontHeight;
        public bool Text2_Visible;

        /// <summary>
        /// Each assignment indexes the row by column name, so the row's table must contain every
        /// listed column. A missing column makes the DataRow indexer throw ArgumentException, and
        /// the object is never built. Renaming a field does not rename the column it reads.
        /// </summary>
        public BarcodeStickerConfig(DataRow row)
        {
            StickerName = PxConvert.ToString(row["StickerName"]);
            StickerWidth = PxConvert.ToInt32(row["StickerWidth"]);
            StickerHeight = PxConvert.ToInt32(row["StickerHeight"]);
            ColumnPerRow = PxConvert.ToInt32(row["ColumnPerRow"]);
            ColumnGap = PxConvert.ToInt32(row["ColumnGap"]);
            VerticalGap = PxConvert.ToInt32(row["VerticalGap"]);
            MPCode_X = PxConvert.ToInt32(row["MPCode_X"]);
            MPCode_Y = PxConvert.ToInt32(row["MPCode_Y"]);
            MPCode_FontName = PxConvert.ToString(row["MPCode_FontName"]);
            MPCode_FontHeight = PxConvert.ToInt32(row["MPCode_FontHeight"]);
            MPCode_Visible = PxConvert.ToBoolean(row["MPCode_Visible"]);
            MPName_X = PxConvert.ToInt32(row["MPName_X"]);
            MPName_Y = PxConvert.ToInt32(row["MPName_Y"]);
            MPName_FontName = PxConvert.ToString(row["MPName_FontName"]);
            MPName_FontHeight = PxConvert.ToInt32(row["MPName_FontHeight"]);
            MPName_Visible = PxConvert.ToBoolean(row["MPName_Visible"]);
            Barcode_X = PxConvert.ToInt32(row["Barcode_X"]);
            Barcode_Y = PxConvert.ToInt32(row["Barcode_Y"]);
            Barcode_Height = PxConvert.ToInt32(row["Barcode_Height"]);
            Barcode_Narrow = PxConvert.ToInt32(row["Barcode_Narrow"]);
            Barcode_Wide = PxConvert.ToInt32(row["Barcode_Wide"]);
            // The format is copied as text with no check against known barcode formats.
            Barcode_Format = PxConvert.ToString(row["Barcode_Format"]);
            Barcode_Visible = PxConvert.ToBoolean(row["Barcode_Visible"]);
            Price_X = PxConvert.ToInt32(row["Price_X"]);
            Price_Y = PxConvert.ToInt32(row["Price_Y"]);
            Price_FontName = PxConvert.ToString(row["Price_FontName"]);
            Price_FontHeight = PxConvert.ToInt32(row["Price_FontHeight"]);
            Price_NumFormat = PxConvert.ToString(row["Price_NumFormat"]);
            Price_Visible = PxConvert.ToBoolean(row["Price_Visible"]);
            Text1_X = PxConvert.ToInt32(row["Text1_X"]);
            Text1_Y = PxConvert.ToInt32(row["Text1_Y"]);
            Text1_FontName = PxConvert.ToString(row["Text1_FontName"]);
            Text1_FontHeight = PxConvert.ToInt32(row["Text1_FontHeight"]);
            Text1_Visible = PxConvert.ToBoolean(row["Text1_Visible"]);
            Text2_X = PxConvert.ToInt32(row["Text2_X"]);
            Text2_Y = PxConvert.ToInt32(row["Text2_Y"]);
            Text2_FontName = PxConvert.ToString(row["Text2_FontName"]);
            Text2_FontHeight = PxConvert.ToInt32(row["Text2_FontHeight"]);
            // A new field needs a matching line in this constructor, or it keeps its type's
            // default value (0, false or null).
            Text2_Visible = PxConvert.ToBoolean(row["Text2_Visible"]);
        }
    }
}
