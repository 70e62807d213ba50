// Stand-in for Microsoft SQL Server (stubs/SqlServer): SQL Server data types and how their values are
// kept in SQLite. This is a stand-in, not SQL Server.
using System;
using System.Globalization;
using System.Text;

namespace Elvotor.Stubs.SqlServer
{
    /// <summary>A SQL Server error as it goes to the client (number, severity, state, line, procedure).</summary>
    internal sealed class SqlError : Exception
    {
        public int Number;
        public byte Class;
        public byte State = 1;
        public int Line;
        public string Proc;
        public bool AbortBatch;

        public SqlError(int number, byte cls, string message) : base(message)
        {
            this.Number = number;
            this.Class = cls;
        }
    }

    /// <summary>A declared SQL Server type: name, length (-1 for max), precision and scale.</summary>
    internal sealed class SqlType
    {
        public string Name;
        public int Length;
        public int Precision;
        public int Scale;

        public bool IsMax { get { return this.Length == -1; } }
        public bool IsUnicode { get { return this.Name == "nvarchar" || this.Name == "nchar" || this.Name == "ntext" || this.Name == "sysname"; } }
        public bool IsString { get { return this.Name.Contains("char") || this.Name == "text" || this.Name == "ntext" || this.Name == "sysname" || this.Name == "xml" || this.Name == "sql_variant"; } }
        public bool IsBinary { get { return this.Name == "varbinary" || this.Name == "binary" || this.Name == "image" || this.Name == "timestamp" || this.Name == "rowversion"; } }
        public bool IsDate { get { return this.Name.StartsWith("date") || this.Name == "smalldatetime" || this.Name == "time"; } }
        public bool IsInteger { get { return this.Name == "int" || this.Name == "bigint" || this.Name == "smallint" || this.Name == "tinyint"; } }
        public bool IsNumeric { get { return this.IsInteger || this.Name == "decimal" || this.Name == "money" || this.Name == "smallmoney" || this.Name == "float" || this.Name == "real" || this.Name == "bit"; } }

        public static SqlType Parse(string text)
        {
            text = text.Trim().ToLowerInvariant().Replace("[", "").Replace("]", "");
            if (text.StartsWith("sys.")) text = text.Substring(4);
            var t = new SqlType();
            int p = text.IndexOf('(');
            string name = (p < 0 ? text : text.Substring(0, p)).Trim();
            string args = p < 0 ? "" : text.Substring(p + 1).TrimEnd(')', ' ');
            if (name == "numeric") name = "decimal";
            if (name == "integer") name = "int";
            if (name == "rowversion") name = "timestamp";
            t.Name = name;
            if (name == "decimal")
            {
                var parts = args.Split(',');
                t.Precision = args == "" ? 18 : int.Parse(parts[0].Trim(), CultureInfo.InvariantCulture);
                t.Scale = parts.Length > 1 ? int.Parse(parts[1].Trim(), CultureInfo.InvariantCulture) : 0;
            }
            else if (name == "money") { t.Precision = 19; t.Scale = 4; }
            else if (name == "smallmoney") { t.Precision = 10; t.Scale = 4; }
            else if (name == "sysname") { t.Name = "nvarchar"; t.Length = 128; }
            else if (t.IsString || t.IsBinary)
            {
                if (name == "text" || name == "ntext" || name == "image" || name == "xml") t.Length = -1;
                else if (args == "max") t.Length = -1;
                else if (args == "") t.Length = name == "timestamp" ? 8 : name.Contains("var") ? 8000 : 1;
                else t.Length = int.Parse(args, CultureInfo.InvariantCulture);
            }
            return t;
        }

        public override string ToString()
        {
            if (this.Name == "decimal") return "decimal(" + this.Precision + "," + this.Scale + ")";
            if ((this.IsString || this.IsBinary) && this.Name != "text" && this.Name != "ntext" && this.Name != "image" && this.Name != "xml")
                return this.Name + "(" + (this.IsMax ? "max" : this.Length.ToString(CultureInfo.InvariantCulture)) + ")";
            return this.Name;
        }
    }

    /// <summary>Conversions between the client's values, SQLite storage and SQL Server types.</summary>
    internal static class Values
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        private static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss",
            "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss",
            "M/d/yyyy", "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm:ss tt", "dd/MM/yyyy", "HH:mm:ss", "HH:mm:ss.FFFFFFF", "HH:mm",
            "yyyy.MM.dd HH:mm:ss.FFFFFFF", "yyyy.MM.dd HH:mm:ss", "yyyy.MM.dd HH:mm", "yyyy.MM.dd", "yyyy/MM/dd HH:mm:ss.FFFFFFF", "yyyyMMdd HH:mm:ss.FFFFFFF",
        };

        private static readonly System.Text.RegularExpressions.Regex TimeOnly = new System.Text.RegularExpressions.Regex(@"^\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?$");

        public static bool IsNull(object v) { return v == null || v is DBNull; }

        public static string ToText(object v)
        {
            switch (v)
            {
                case null: return null;
                case DBNull _: return null;
                case string s: return s;
                case DateTime d: return d.ToString(DateFormat, CultureInfo.InvariantCulture);
                case bool b: return b ? "1" : "0";
                case double f: return f.ToString("R", CultureInfo.InvariantCulture);
                case decimal m: return m.ToString(CultureInfo.InvariantCulture);
                case Guid g: return g.ToString().ToUpperInvariant();
                // Bytes are always decoded as UTF-16 here, while SQL Server decodes them as UTF-16
                // only for nvarchar and by the code page for varchar, so CAST(0x41 AS varchar)
                // gives 'A' there but not here.
                case byte[] bytes: return Encoding.Unicode.GetString(bytes);
                default: return System.Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        public static byte[] ToBinary(object v)
        {
            if (v is byte[] b) return b;
            if (v is string s) return Encoding.Unicode.GetBytes(s);
            if (v is long l) return BitConverter.GetBytes(l);
            if (v is Guid g) return g.ToByteArray();
            return Encoding.UTF8.GetBytes(ToText(v));
        }

        public static long ToLong(object v)
        {
            switch (v)
            {
                case long l: return l;
                case int i: return i;
                case bool b: return b ? 1 : 0;
                case double d: return (long)Math.Truncate(d);
                case decimal m: return (long)Math.Truncate(m);
                case string s:
                    s = s.Trim();
                    if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out long r)) return r;
                    throw new SqlError(245, 16, "Conversion failed when converting the varchar value '" + s + "' to data type int.");
                case byte[] bytes:
                    {
                        long r2 = 0;
                        foreach (var x in bytes) r2 = (r2 << 8) | x;
                        return r2;
                    }
                default: return System.Convert.ToInt64(v, CultureInfo.InvariantCulture);
            }
        }

        public static bool ToBool(object v)
        {
            if (v is bool b) return b;
            if (v is string s)
            {
                s = s.Trim();
                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
            }
            return ToDouble(v) != 0;
        }

        public static double ToDouble(object v)
        {
            switch (v)
            {
                case double d: return d;
                case long l: return l;
                case decimal m: return (double)m;
                case bool b: return b ? 1 : 0;
                case string s:
                    if (double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double r)) return r;
                    throw new SqlError(8114, 16, "Error converting data type varchar to numeric.");
                case DateTime dt: return (dt - new DateTime(1900, 1, 1)).TotalDays;
                default: return System.Convert.ToDouble(v, CultureInfo.InvariantCulture);
            }
        }

        public static decimal ToDecimal(object v)
        {
            switch (v)
            {
                case decimal m: return m;
                case long l: return l;
                case double d: return (decimal)d;
                case bool b: return b ? 1 : 0;
                case string s:
                    if (decimal.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal r)) return r;
                    throw new SqlError(8114, 16, "Error converting data type varchar to numeric.");
                default: return System.Convert.ToDecimal(v, CultureInfo.InvariantCulture);
            }
        }

        public static Guid ToGuid(object v)
        {
            if (v is Guid g) return g;
            if (v is byte[] b && b.Length == 16) return new Guid(b);
            if (Guid.TryParse(ToText(v), out Guid r)) return r;
            throw new SqlError(8169, 16, "Conversion failed when converting from a character string to uniqueidentifier.");
        }

        public static DateTime ToDateTime(object v)
        {
            switch (v)
            {
                case DateTime d: return d;
                case TimeSpan ts: return new DateTime(1900, 1, 1).Add(ts);
                case string s:
                    s = s.Trim();
                    if (TimeOnly.IsMatch(s) && TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out TimeSpan tod)) return new DateTime(1900, 1, 1).Add(tod);
                    if (DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out DateTime r)) return r;
                    if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out r)) return r;
                    throw new SqlError(241, 16, "Conversion failed when converting date and/or time from character string.");
                case long l: return new DateTime(1900, 1, 1).AddDays(l);
                case double f: return new DateTime(1900, 1, 1).AddDays(f);
                case decimal m: return new DateTime(1900, 1, 1).AddDays((double)m);
                default: throw new SqlError(241, 16, "Conversion failed when converting date and/or time from character string.");
            }
        }

        /// <summary>The value as SQLite keeps it: integers, reals, text (dates as sortable text), blobs.</summary>
        public static object ToStorage(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case DBNull _: return DBNull.Value;
                case bool b: return b ? 1L : 0L;
                case int i: return (long)i;
                case short s: return (long)s;
                case byte by: return (long)by;
                case decimal m: return (double)m;
                case float f: return (double)f;
                case DateTime d: return d.ToString(DateFormat, CultureInfo.InvariantCulture);
                case TimeSpan ts: return new DateTime(1900, 1, 1).Add(ts).ToString(DateFormat, CultureInfo.InvariantCulture);
                case Guid g: return g.ToString().ToUpperInvariant();
                default: return v;
            }
        }

        /// <summary>A value converted to a declared type (as an assignment or CAST does).</summary>
        public static object Coerce(object v, SqlType t)
        {
            if (IsNull(v) || t == null) return IsNull(v) ? null : v;
            if (t.IsInteger)
            {
                if (v is string s && s.Trim().Length == 0) return 0L;
                if (v is double d) return (long)Math.Truncate(d);
                // The day count is truncated here, so 13:00 on a day still gives that day, whereas
                // SQL Server rounds a datetime cast to int to the nearest day and gives the next
                // one.
                if (v is DateTime dt) return (long)(dt - new DateTime(1900, 1, 1)).TotalDays;
                return ToLong(v);
            }
            switch (t.Name)
            {
                case "bit": return ToBool(v);
                case "float":
                case "real":
                    return ToDouble(v);
                case "decimal":
                case "money":
                case "smallmoney":
                    return Math.Round(ToDecimal(v), Math.Min(28, t.Scale), MidpointRounding.AwayFromZero);
                case "uniqueidentifier": return ToGuid(v);
            }
            if (t.IsDate)
            {
                var d = ToDateTime(v);
                if (t.Name == "date") d = d.Date;
                if (t.Name == "time") d = new DateTime(1900, 1, 1).Add(d.TimeOfDay);
                // Seconds are dropped here, unlike SQL Server, which rounds smalldatetime to the
                // nearest minute: 12:00:45 becomes 12:01 there and 12:00 here.
                if (t.Name == "smalldatetime") d = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0);
                return d;
            }
            if (t.IsBinary) return ToBinary(v);
            string text = ToText(v);
            // Text longer than the declared length is cut silently, as SQL Server does for CAST
            // and variable assignment. SQL Server raises a truncation error when such a value goes
            // into a table column, and nothing here raises it.
            if (!t.IsMax && t.Length > 0 && text.Length > t.Length) text = text.Substring(0, t.Length);
            return text;
        }

        /// <summary>The .NET type that goes with a declared SQL Server type, for values read from SQLite.</summary>
        public static object FromStorage(object v, SqlType t)
        {
            if (IsNull(v)) return null;
            if (t.IsString) return ToText(v);
            try
            {
                return Coerce(v, t);
            }
            catch (SqlError)
            {
                return t.IsString ? ToText(v) : null;
            }
        }
    }
}
