using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Elvotor.Util
{
    /// <summary>
    /// Discount strings: terms joined by "+", each a percentage ("10%") or an amount ("5"), applied
    /// one after another, so "10%+5" on 200 takes 20 and then 5 off the remaining 180.
    /// </summary>
    public static class PxDiscount
    {
        /// <summary>
        /// Discount type codes of a term: R = rate (percent), B = baht (amount).
        /// </summary>
        public const string TypeRate = "R";
        public const string TypeAmount = "B";

        /// <summary>
        /// The terms of a discount string, one row each (DVal, DType) in their order. A term that
        /// is no number is left out; with showMessage the user is told of it.
        /// </summary>
        public static DataTable GetDiscountTable(string discountStr, bool showMessage)
        {
            DataTable table = new DataTable("Discount");
            table.Columns.Add("DVal", typeof(decimal));
            table.Columns.Add("DType", typeof(string));

            foreach (string part in (discountStr ?? string.Empty).Split('+'))
            {
                string term = part.Replace(" ", string.Empty);
                if (term == string.Empty) continue;

                bool isRate = term.EndsWith("%");
                string number = isRate ? term.Substring(0, term.Length - 1) : term;
                decimal value;
                if (!decimal.TryParse(number, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                {
                    if (showMessage)
                        MessageBox.Show("Invalid discount: " + part.Trim(), "Discount", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    continue;
                }
                table.Rows.Add(value, isRate ? TypeRate : TypeAmount);
            }
            return table;
        }

        /// <summary>
        /// The discount string written in its short form: "10 % + 5.00" gives "10%+5".
        /// </summary>
        public static string GetDiscountString(string discountStr, bool showMessage)
        {
            List<string> terms = new List<string>();
            foreach (DataRow row in GetDiscountTable(discountStr, showMessage).Rows)
            {
                string value = ((decimal)row["DVal"]).ToString("0.####", CultureInfo.InvariantCulture);
                terms.Add((string)row["DType"] == TypeRate ? value + "%" : value);
            }
            return string.Join("+", terms.ToArray());
        }

        /// <summary>
        /// The whole discount of a discount string on an amount, each term taken from what the
        /// terms before it left.
        /// </summary>
        public static decimal GetDiscountValue(decimal amount, string discountStr)
        {
            decimal remaining = amount;
            decimal discount = 0;
            foreach (DataRow row in GetDiscountTable(discountStr, false).Rows)
            {
                decimal value = (decimal)row["DVal"];
                decimal term = (string)row["DType"] == TypeRate ? remaining * value / 100 : value;
                discount += term;
                remaining -= term;
            }
            return discount;
        }
    }
}
