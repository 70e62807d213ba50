using System;
using System.Globalization;

namespace Elvotor.Controls
{
    /// <summary>
    /// A number range typed as text: "a-b" (either order), or one number "a" for a range of that
    /// number alone. Text that holds no number is empty. StartValue/EndValue are invariant
    /// decimal text, ready to be put in SQL; DisplayText is the range written back as "a - b".
    /// </summary>
    public class PxRangeNumber
    {
        public PxRangeNumber(string text)
        {
            this.IsEmpty = true;
            if (string.IsNullOrEmpty(text)) return;

            string s = text.Replace(",", "").Replace(" ", "");
            // A leading '-' belongs to the first number, so the separator is searched after it.
            int sep = s.IndexOf('-', 1 < s.Length ? 1 : 0);
            string a = sep > 0 ? s.Substring(0, sep) : s;
            string b = sep > 0 ? s.Substring(sep + 1) : s;
            decimal start, end;
            bool hasStart = decimal.TryParse(a, NumberStyles.Number, CultureInfo.InvariantCulture, out start);
            bool hasEnd = decimal.TryParse(b, NumberStyles.Number, CultureInfo.InvariantCulture, out end);
            if (!hasStart && !hasEnd) return;
            if (!hasStart) start = end;
            if (!hasEnd) end = start;
            if (start > end) { decimal t = start; start = end; end = t; }

            this.Start = start;
            this.End = end;
            this.IsEmpty = false;
        }

        public bool IsEmpty { get; private set; }
        public decimal Start { get; private set; }
        public decimal End { get; private set; }

        public string StartValue { get { return Start.ToString(CultureInfo.InvariantCulture); } }
        public string EndValue { get { return End.ToString(CultureInfo.InvariantCulture); } }

        public string DisplayText
        {
            get { return IsEmpty ? string.Empty : Start.ToString("#,##0.##") + " - " + End.ToString("#,##0.##"); }
        }
    }
}
