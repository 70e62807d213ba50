using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using DevExpress.Utils;

namespace Elvotor.Util
{
    /// <summary>
    /// Conversions of database and editor values. Every To* method takes null and DBNull (and an empty
    /// string for the number and date types) as the type's empty value: 0, "", false, '\0',
    /// DateTime.MinValue, TimeSpan.Zero.
    /// </summary>
    public static class PxConvert
    {
        #region Empty values

        private static bool IsEmpty(object value)
        {
            return value == null || value == DBNull.Value || (value is string && ((string)value).Trim().Length == 0);
        }

        #endregion

        #region Numbers

        public static int ToInt32(object value)
        {
            if (IsEmpty(value))
                return 0;
            if (value is Enum)
                return Convert.ToInt32(value);
            if (value is bool)
                return (bool)value ? 1 : 0;
            if (value is char)
                return (char)value;
            string text = value as string;
            if (text != null)
                return Convert.ToInt32(decimal.Parse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture));
            return Convert.ToInt32(value);
        }

        public static long ToInt64(object value)
        {
            if (IsEmpty(value))
                return 0;
            if (value is Enum)
                return Convert.ToInt64(value);
            if (value is bool)
                return (bool)value ? 1 : 0;
            string text = value as string;
            if (text != null)
                return Convert.ToInt64(decimal.Parse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture));
            return Convert.ToInt64(value);
        }

        public static byte ToByte(object value)
        {
            return IsEmpty(value) ? (byte)0 : Convert.ToByte(ToInt32(value));
        }

        public static decimal ToDecimal(object value)
        {
            if (IsEmpty(value))
                return 0;
            if (value is bool)
                return (bool)value ? 1 : 0;
            string text = value as string;
            if (text != null)
                return decimal.Parse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture);
            return Convert.ToDecimal(value);
        }

        public static double ToDouble(object value)
        {
            if (IsEmpty(value))
                return 0;
            string text = value as string;
            if (text != null)
                return double.Parse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture);
            return Convert.ToDouble(value);
        }

        #endregion

        #region Text, flags, dates

        public static string ToString(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            return Convert.ToString(value);
        }

        /// <summary>
        /// Besides true/false, a number is true when it is not 0, and "Y"/"T" are true.
        /// </summary>
        public static bool ToBoolean(object value)
        {
            if (IsEmpty(value))
                return false;
            if (value is bool)
                return (bool)value;
            string text = value as string;
            if (text != null)
            {
                text = text.Trim();
                bool result;
                if (bool.TryParse(text, out result))
                    return result;
                decimal number;
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number))
                    return number != 0;
                return text.Equals("Y", StringComparison.OrdinalIgnoreCase) || text.Equals("T", StringComparison.OrdinalIgnoreCase);
            }
            return Convert.ToBoolean(value);
        }

        public static DefaultBoolean ToDefaultBoolean(bool value)
        {
            return value ? DefaultBoolean.True : DefaultBoolean.False;
        }

        /// <summary>
        /// A string gives its first character; a number gives the character with that code.
        /// </summary>
        public static char ToChar(object value)
        {
            if (value == null || value == DBNull.Value)
                return '\0';
            if (value is char)
                return (char)value;
            string text = value as string;
            if (text != null)
                return text.Length == 0 ? '\0' : text[0];
            return Convert.ToChar(Convert.ToInt32(value));
        }

        public static DateTime ToDateTime(object value)
        {
            if (IsEmpty(value))
                return DateTime.MinValue;
            if (value is DateTime)
                return (DateTime)value;
            string text = value as string;
            if (text != null)
                return DateTime.Parse(text.Trim(), CultureInfo.CurrentCulture);
            return Convert.ToDateTime(value);
        }

        /// <summary>
        /// A date gives its time of day; text is read as hh:mm[:ss].
        /// </summary>
        public static TimeSpan ToTimeSpan(object value)
        {
            if (IsEmpty(value))
                return TimeSpan.Zero;
            if (value is TimeSpan)
                return (TimeSpan)value;
            if (value is DateTime)
                return ((DateTime)value).TimeOfDay;
            return TimeSpan.Parse(Convert.ToString(value).Trim(), CultureInfo.InvariantCulture);
        }

        #endregion

        #region Comma lists

        /// <summary>
        /// "1,2,3": the list of an IN (...) clause.
        /// </summary>
        public static string ToStringComma(this int[] values)
        {
            return Join(values, false);
        }

        public static string ToStringComma(long[] values)
        {
            return Join(values, false);
        }

        public static string ToStringComma(IEnumerable<int> values)
        {
            return Join(values, false);
        }

        /// <summary>
        /// Text values quoted as SQL literals: "'A','B'".
        /// </summary>
        public static string ToStringComma(this string[] values)
        {
            return Join(values, true);
        }

        /// <summary>
        /// The items as they are, e.g. column names of a SELECT list.
        /// </summary>
        public static string ToStringComma(List<string> values)
        {
            return Join(values, false);
        }

        public static string ToStringComma(DataColumn[] columns)
        {
            List<string> names = new List<string>();
            if (columns != null)
            {
                foreach (DataColumn column in columns)
                    names.Add(column.ColumnName);
            }
            return Join(names, false);
        }

        /// <summary>
        /// One column's values of every row, as they are.
        /// </summary>
        public static string ToStringComma(DataTable table, string columnName)
        {
            return table == null ? "" : ToStringComma(table.Select(), columnName);
        }

        public static string ToStringComma(DataRow[] rows, string columnName)
        {
            List<object> values = new List<object>();
            if (rows != null)
            {
                foreach (DataRow row in rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                        values.Add(row[columnName]);
                }
            }
            return Join(values, false);
        }

        private static string Join<T>(IEnumerable<T> values, bool quote)
        {
            StringBuilder text = new StringBuilder();
            if (values == null)
                return "";
            foreach (T value in values)
            {
                if (text.Length > 0)
                    text.Append(",");
                string item = ToString(value);
                text.Append(quote ? "'" + item.Replace("'", "''") + "'" : item);
            }
            return text.ToString();
        }

        #endregion

        #region Images

        public static Image ByteArrayToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return null;
            using (MemoryStream stream = new MemoryStream(bytes))
            {
                return new Bitmap(Image.FromStream(stream));
            }
        }

        public static Image ObjectToImage(object value)
        {
            if (value == null || value == DBNull.Value)
                return null;
            Image image = value as Image;
            return image ?? ByteArrayToImage(value as byte[]);
        }

        /// <summary>
        /// The image as PNG bytes; null for no image.
        /// </summary>
        public static byte[] ImageToByteArray(Image image)
        {
            if (image == null)
                return null;
            using (MemoryStream stream = new MemoryStream())
            {
                new Bitmap(image).Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        public static byte[] BitmapToByteArray(Bitmap bitmap)
        {
            return ImageToByteArray(bitmap);
        }

        #endregion

        #region VAT and display

        /// <summary>
        /// The VAT in an amount, rounded to 2 places. vatType is PxBaseMas.VatTypes: 0 Inclusive takes
        /// it out of the amount (107.00 holds 7.00), 1 Exclusive adds the rate on top (7 % of 100.00 is
        /// 7.00), 2 NonVat has none. vatRate is a percentage.
        /// </summary>
        public static decimal GetVat(decimal amount, int vatType, decimal vatRate)
        {
            switch (vatType)
            {
                case 0:
                    return decimal.Round(amount * vatRate / (100 + vatRate), 2);
                case 1:
                    return decimal.Round(amount * vatRate / 100, 2);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The value before VAT of an amount: with vatType 0 (Inclusive) the VAT is taken out
        /// (107.00 at 7 % gives 100.00); otherwise the amount already is the value.
        /// </summary>
        public static decimal GetVal(decimal amount, int vatType, decimal vatRate)
        {
            return vatType == 0 ? amount - GetVat(amount, vatType, vatRate) : amount;
        }

        /// <summary>
        /// Every digit but the last four shown as X: "4111 1111 1111 1234" gives "XXXX XXXX XXXX 1234".
        /// </summary>
        public static string HideCreditCardNumber(string cardNumber)
        {
            if (string.IsNullOrEmpty(cardNumber))
                return "";
            int digitsLeft = 0;
            foreach (char c in cardNumber)
            {
                if (char.IsDigit(c))
                    digitsLeft++;
            }
            StringBuilder text = new StringBuilder();
            foreach (char c in cardNumber)
            {
                if (char.IsDigit(c))
                {
                    text.Append(digitsLeft > 4 ? 'X' : c);
                    digitsLeft--;
                }
                else
                {
                    text.Append(c);
                }
            }
            return text.ToString();
        }

        #endregion
    }
}
