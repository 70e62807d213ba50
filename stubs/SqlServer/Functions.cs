// Stand-in for Microsoft SQL Server (stubs/SqlServer): the T-SQL built-in functions the code uses, as
// SQLite functions over the stored values. This is a stand-in, not SQL Server.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace Elvotor.Stubs.SqlServer
{
    internal static class Functions
    {
        private static readonly Regex DateText = new Regex(@"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}:\d{2}(\.\d+)?)?$");
        private static readonly Random Rand = new Random();

        private static bool N(object v) { return v == null || v is DBNull; }
        private static object S(object v) { return Values.ToStorage(v); }
        private static string T(object v) { return N(v) ? null : Values.ToText(v); }
        private static bool IsDate(object v) { return v is string s && DateText.IsMatch(s); }
        private static bool IsNumber(object v) { return v is long || v is double; }

        private static void F(SqliteConnection c, string name, Func<object[], object> fn, bool deterministic = true)
        {
            c.CreateFunction<object>(name, (Func<object[], object>)(args => S(fn(args))), deterministic);
        }

        public static void Register(Engine e)
        {
            var c = e.Conn;
            F(c, "t_add", a => Add(a[0], a[1]));
            F(c, "t_sub", a => Sub(a[0], a[1]));
            F(c, "t_convert", a => Convert(T(a[0]), a.Length > 3 && !N(a[3]) && !N(a[1]) && (a[1] is double || a[1] is long) && SqlType.Parse(T(a[0])).IsString
                ? Values.ToDecimal(a[1]).ToString("F" + Values.ToLong(a[3]), CultureInfo.InvariantCulture) : a[1], a[2], false));
            F(c, "t_tryconvert", a => Convert(T(a[0]), a[1], a[2], true));
            F(c, "t_getdate", a => DateTime.Now, false);
            F(c, "t_getutcdate", a => DateTime.UtcNow, false);
            F(c, "t_newid", a => Guid.NewGuid(), false);
            // The seed argument is never read, so RAND(seed) does not give a repeatable value here
            // as it does in SQL Server; every call draws from one shared Random.
            F(c, "t_rand", a => Rand.NextDouble(), false);
            F(c, "t_len", a => N(a[0]) ? null : (object)(long)T(a[0]).TrimEnd(' ').Length);
            // Any value that is not binary or a string is reported as 8 bytes, and every string
            // counts 2 bytes per character. SQL Server uses the stored type's size instead, so an
            // int gives 4 and a varchar gives 1 byte per character.
            F(c, "t_datalength", a => N(a[0]) ? null : (object)(long)(a[0] is byte[] b ? b.Length : a[0] is string s ? s.Length * 2 : 8));
            F(c, "t_substring", a =>
            {
                if (N(a[0]) || N(a[1]) || N(a[2])) return null;
                if (a[0] is byte[] bytes)
                {
                    long bs = Values.ToLong(a[1]) - 1, bl = Values.ToLong(a[2]);
                    long bstart = Math.Max(0, bs), bend = Math.Min(bytes.Length, bs + bl);
                    return bend <= bstart ? new byte[0] : bytes.Skip((int)bstart).Take((int)(bend - bstart)).ToArray();
                }
                string s = T(a[0]);
                long start = Values.ToLong(a[1]) - 1, len = Values.ToLong(a[2]);
                long from = Math.Max(0, start), to = Math.Min(s.Length, start + len);
                return to <= from ? "" : s.Substring((int)from, (int)(to - from));
            });
            F(c, "t_charindex", a =>
            {
                if (N(a[0]) || N(a[1])) return null;
                int start = a.Length > 2 && !N(a[2]) ? Math.Max(0, (int)Values.ToLong(a[2]) - 1) : 0;
                string s = T(a[1]);
                if (start > s.Length) return 0L;
                return (long)(s.IndexOf(T(a[0]), start, StringComparison.OrdinalIgnoreCase) + 1);
            });
            F(c, "t_patindex", a =>
            {
                if (N(a[0]) || N(a[1])) return null;
                string p = T(a[0]);
                var sb = new StringBuilder();
                // Leading and trailing % are stripped, and the match is then searched anywhere in
                // the text. SQL Server anchors a pattern that lacks a leading or trailing %, so
                // PATINDEX('abc%', 'xabc') gives 0 there but 2 here.
                foreach (char ch in p.Trim('%')) sb.Append(ch == '_' ? "." : ch == '[' || ch == ']' || ch == '^' || ch == '-' ? ch.ToString() : Regex.Escape(ch.ToString()));
                var m = Regex.Match(T(a[1]), sb.ToString(), RegexOptions.IgnoreCase);
                return m.Success ? (long)(m.Index + 1) : 0L;
            });
            F(c, "t_replicate", a => N(a[0]) || N(a[1]) ? null : string.Concat(Enumerable.Repeat(T(a[0]), (int)Math.Max(0, Values.ToLong(a[1])))));
            F(c, "t_space", a => N(a[0]) ? null : new string(' ', (int)Math.Max(0, Values.ToLong(a[0]))));
            F(c, "t_stuff", a =>
            {
                if (N(a[0]) || N(a[1]) || N(a[2])) return null;
                string s = T(a[0]);
                int start = (int)Values.ToLong(a[1]) - 1, len = (int)Values.ToLong(a[2]);
                // A start one past the end (for example 4 on 'abc') is accepted here and appends
                // the insert. SQL Server returns NULL once start exceeds the string's length.
                if (start < 0 || start > s.Length) return null;
                return s.Substring(0, start) + (T(a[3]) ?? "") + s.Substring(Math.Min(s.Length, start + len));
            });
            F(c, "t_reverse", a => N(a[0]) ? null : new string(T(a[0]).Reverse().ToArray()));
            F(c, "t_str", a =>
            {
                if (N(a[0])) return null;
                int len = a.Length > 1 ? (int)Values.ToLong(a[1]) : 10, dec = a.Length > 2 ? (int)Values.ToLong(a[2]) : 0;
                string s = Math.Round(Values.ToDouble(a[0]), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture);
                return s.Length > len ? new string('*', len) : s.PadLeft(len);
            });
            F(c, "t_concat", a => string.Concat(a.Select(x => T(x) ?? "")));
            F(c, "t_format", a =>
            {
                if (N(a[0])) return null;
                string fmt = T(a[1]);
                if (IsDate(a[0])) return Values.ToDateTime(a[0]).ToString(fmt, CultureInfo.InvariantCulture);
                if (a[0] is long l) return l.ToString(fmt, CultureInfo.InvariantCulture);
                return Values.ToDecimal(a[0]).ToString(fmt, CultureInfo.InvariantCulture);
            });
            F(c, "t_xmlvalue", a =>
            {
                if (N(a[0])) return null;
                string v = XmlValue(T(a[0]), T(a[1]));
                return v == null ? null : Values.Coerce(v, SqlType.Parse(T(a[2]) ?? "nvarchar(max)"));
            });
            F(c, "t_xmlexist", a => N(a[0]) ? null : (object)(XmlValue(T(a[0]), T(a[1])) != null ? 1L : 0L));
            F(c, "t_like", a => N(a[0]) || N(a[1]) ? null : (object)(Like(T(a[0]), T(a[1]), N(a[2]) ? null : T(a[2])) ? 1L : 0L));
            F(c, "t_checksum", a =>
            {
                // A stable 32-bit hash of the values (equal rows give equal sums on both sides of a sync).
                unchecked
                {
                    int h = 0;
                    foreach (var v in a)
                    {
                        // The hash differs from SQL Server's CHECKSUM algorithm, so the sums only
                        // match other sums computed by this stub, not values stored by a real
                        // server.
                        string t = N(v) ? "\u0000" : v is string str && DateText.IsMatch(str) ? Values.ToDateTime(str).ToString(Values.DateFormat, CultureInfo.InvariantCulture) : T(v).ToUpperInvariant();
                        int x = 17;
                        foreach (char ch in t) x = x * 31 + ch;
                        h = (h << 4 | (int)((uint)h >> 28)) ^ x;
                    }
                    return (long)h;
                }
            });
            F(c, "t_xmltext", a => N(a[0]) ? null : T(a[0]).Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;"));
            F(c, "t_parsename", a =>
            {
                if (N(a[0]) || N(a[1])) return null;
                var parts = Regex.Matches(T(a[0]), @"\[[^\]]*\]|[^.]+|(?<=\.)(?=\.|$)").Cast<Match>().Select(m => m.Value.Trim('[', ']')).ToList();
                int k = (int)Values.ToLong(a[1]);
                return k < 1 || k > parts.Count || parts.Count > 4 ? null : parts[parts.Count - k];
            });
            F(c, "t_quotename", a => N(a[0]) ? null : "[" + T(a[0]).Replace("]", "]]") + "]");
            F(c, "t_replace", a => N(a[0]) || N(a[1]) || N(a[2]) ? null : T(a[1]).Length == 0 ? T(a[0]) : Regex.Replace(T(a[0]), Regex.Escape(T(a[1])), T(a[2]).Replace("$", "$$"), RegexOptions.IgnoreCase));
            F(c, "t_upper", a => N(a[0]) ? null : T(a[0]).ToUpperInvariant());
            F(c, "t_lower", a => N(a[0]) ? null : T(a[0]).ToLowerInvariant());
            F(c, "t_ltrim", a => N(a[0]) ? null : T(a[0]).TrimStart(' '));
            F(c, "t_rtrim", a => N(a[0]) ? null : T(a[0]).TrimEnd(' '));
            F(c, "t_trim", a => N(a[0]) ? null : T(a[0]).Trim(' '));
            F(c, "t_left", a => N(a[0]) || N(a[1]) ? null : T(a[0]).Substring(0, (int)Math.Min(T(a[0]).Length, Math.Max(0, Values.ToLong(a[1])))));
            F(c, "t_right", a =>
            {
                if (N(a[0]) || N(a[1])) return null;
                string s = T(a[0]);
                int n = (int)Math.Min(s.Length, Math.Max(0, Values.ToLong(a[1])));
                return s.Substring(s.Length - n);
            });
            F(c, "t_dateadd", a => N(a[1]) || N(a[2]) ? null : (object)DateAdd(T(a[0]), Values.ToLong(a[1]), Values.ToDateTime(a[2])));
            F(c, "t_datediff", a => N(a[1]) || N(a[2]) ? null : (object)DateDiff(T(a[0]), Values.ToDateTime(a[1]), Values.ToDateTime(a[2])));
            F(c, "t_datepart", a => N(a[1]) ? null : (object)DatePart(T(a[0]), Values.ToDateTime(a[1])));
            F(c, "t_datename", a =>
            {
                if (N(a[1])) return null;
                var d = Values.ToDateTime(a[1]);
                switch (Part(T(a[0])))
                {
                    case "month": return d.ToString("MMMM", CultureInfo.InvariantCulture);
                    case "weekday": return d.ToString("dddd", CultureInfo.InvariantCulture);
                    default: return DatePart(T(a[0]), d).ToString(CultureInfo.InvariantCulture);
                }
            });
            F(c, "t_eomonth", a =>
            {
                if (N(a[0])) return null;
                var d = Values.ToDateTime(a[0]);
                if (a.Length > 1 && !N(a[1])) d = d.AddMonths((int)Values.ToLong(a[1]));
                return new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month));
            });
            F(c, "t_datefromparts", a => a.Any(N) ? null : (object)new DateTime((int)Values.ToLong(a[0]), (int)Values.ToLong(a[1]), (int)Values.ToLong(a[2])));
            F(c, "t_isdate", a =>
            {
                if (N(a[0])) return 0L;
                try { Values.ToDateTime(T(a[0])); return 1L; } catch (SqlError) { return 0L; }
            });
            F(c, "t_isnumeric", a => N(a[0]) ? 0L : IsNumber(a[0]) ? 1L : double.TryParse(T(a[0]).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out _) ? 1L : 0L);
            F(c, "t_round", a =>
            {
                if (N(a[0]) || N(a[1])) return null;
                int digits = (int)Values.ToLong(a[1]);
                bool truncate = a.Length > 2 && !N(a[2]) && Values.ToLong(a[2]) != 0;
                if (a[0] is long l && digits >= 0) return l;
                decimal v = Values.ToDecimal(a[0]);
                decimal factor = (decimal)Math.Pow(10, digits);
                decimal r = truncate ? Math.Truncate(v * factor) / factor : Math.Round(v * factor, MidpointRounding.AwayFromZero) / factor;
                return a[0] is long ? (object)(long)r : (double)r;
            });
            F(c, "t_floor", a => N(a[0]) ? null : a[0] is long ? a[0] : (object)Math.Floor(Values.ToDouble(a[0])));
            F(c, "t_ceiling", a => N(a[0]) ? null : a[0] is long ? a[0] : (object)Math.Ceiling(Values.ToDouble(a[0])));
            F(c, "t_power", a => N(a[0]) || N(a[1]) ? null : (object)Math.Pow(Values.ToDouble(a[0]), Values.ToDouble(a[1])));
            F(c, "t_sqrt", a => N(a[0]) ? null : (object)Math.Sqrt(Values.ToDouble(a[0])));
            F(c, "t_square", a => N(a[0]) ? null : (object)(Values.ToDouble(a[0]) * Values.ToDouble(a[0])));
            F(c, "t_sign", a => N(a[0]) ? null : (object)(long)Math.Sign(Values.ToDouble(a[0])));
            F(c, "t_log", a => N(a[0]) ? null : (object)(a.Length > 1 ? Math.Log(Values.ToDouble(a[0]), Values.ToDouble(a[1])) : Math.Log(Values.ToDouble(a[0]))));
            F(c, "t_choose", a => N(a[0]) ? null : (Values.ToLong(a[0]) is long k && k >= 1 && k < a.Length ? a[k] : null));
            F(c, "t_log10", a => N(a[0]) ? null : (object)Math.Log10(Values.ToDouble(a[0])));
            F(c, "t_exp", a => N(a[0]) ? null : (object)Math.Exp(Values.ToDouble(a[0])));
            F(c, "t_pi", a => Math.PI);
            F(c, "t_one", a => 1L);
            F(c, "t_object_id", a => ObjectId(e, T(a[0]), a.Length > 1 ? T(a[1]) : null), false);
            F(c, "t_ident_current", a =>
            {
                string t = T(a[0]);
                if (t == null) return null;
                t = t.Split('.').Last().Trim('[', ']');
                return e.Scalar("SELECT seq FROM sqlite_sequence WHERE name = @n COLLATE NOCASE", new System.Collections.Generic.List<SqliteParameter> { new SqliteParameter("@n", t) }) is long l ? (object)l : null;
            }, false);
            F(c, "t_col_length", a =>
            {
                var cm = e.Meta(T(a[0])?.Split('.').Last().Trim('[', ']'))?.Find(T(a[1]) ?? "");
                if (cm == null) return null;
                return cm.Type.IsString ? (long)(cm.Type.IsMax ? -1 : cm.Type.Length * (cm.Type.IsUnicode ? 2 : 1)) : 8L;
            }, false);
            F(c, "t_serverproperty", a =>
            {
                switch ((T(a[a.Length - 1]) ?? "").ToLowerInvariant())
                {
                    case "machinename": return Environment.MachineName;
                    case "servername": return Environment.MachineName;
                    case "instancename": return null;
                    // These are fixed answers, not read from any server. MachineName and
                    // ServerName both give the local machine name, and any property not listed
                    // gives null.
                    case "productversion": return "15.0.2000.5";
                    case "productlevel": return "RTM";
                    case "edition": return "Express Edition (64-bit)";
                    case "engineedition": return 4L;
                    case "collation": return "SQL_Latin1_General_CP1_CI_AS";
                    case "isfulltextinstalled": return 0L;
                    case "status": return "ONLINE";
                    case "updateability": return "READ_WRITE";
                    case "recovery": return "SIMPLE";
                    default: return null;
                }
            }, false);
            F(c, "t_udf", a =>
            {
                try { return e.CallFunction(T(a[0]), a.Skip(1).Select(x => N(x) ? null : x).ToArray()); }
                catch (SqlError err) { throw new SqliteException(err.Message, 1) { }; }
            }, false);
            F(c, "t_tvf", a =>
            {
                try { return e.TableFunctionRows(T(a[0]), a.Skip(1).Select(x => N(x) ? null : x).ToArray()); }
                catch (SqlError err) { throw new SqliteException(err.Message, 1) { }; }
            }, false);
        }

        private static System.Xml.Linq.XElement[] Elements(string xml)
        {
            if (string.IsNullOrEmpty(xml)) return new System.Xml.Linq.XElement[0];
            try { return System.Xml.Linq.XElement.Parse("<__root>" + xml + "</__root>").Elements().ToArray(); }
            catch (System.Xml.XmlException) { throw new SqlError(9400, 16, "XML parsing: the document is not well formed."); }
        }

        /// <summary>The elements a simple path (/a/b, //b, a) selects in an XML fragment, as text.</summary>
        public static System.Collections.Generic.List<string> XmlNodes(string xml, string path)
        {
            var current = Elements(xml).AsEnumerable();
            path = (path ?? "").Trim();
            bool deep = path.StartsWith("//");
            var steps = path.Trim('/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < steps.Length; i++)
            {
                string step = steps[i];
                var here = current;
                if (i == 0)
                    current = deep ? here.SelectMany(e => e.DescendantsAndSelf()) : here;
                else
                    current = here.SelectMany(e => e.Elements());
                if (step != "*") current = current.Where(e => e.Name.LocalName == step);
            }
            return current.Select(e => e.ToString(System.Xml.Linq.SaveOptions.DisableFormatting)).ToList();
        }

        /// <summary>The text an XQuery such as '@attr', '(@attr)[1]', 'name[1]' or '.' gives on an element.</summary>
        private static string XmlValue(string xml, string query)
        {
            var el = Elements(xml).FirstOrDefault();
            if (el == null) return null;
            string q = (query ?? ".").Trim();
            q = Regex.Replace(q, @"^\((.*)\)\[1\]$", "$1");
            q = Regex.Replace(q, @"\[1\]$", "").Trim();
            if (q == "." || q == "") return el.Value;
            if (q.StartsWith("@")) return el.Attribute(q.Substring(1))?.Value;
            var child = el.Elements().FirstOrDefault(e => e.Name.LocalName == q.Trim('/'));
            return child?.Value;
        }

        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, Regex> LikeCache = new System.Collections.Concurrent.ConcurrentDictionary<string, Regex>();

        /// <summary>T-SQL LIKE: % _ [set] [^set] [a-z], an optional escape character, case ignored.</summary>
        public static bool Like(string text, string pattern, string escape)
        {
            var rx = LikeCache.GetOrAdd(pattern + "\u0001" + escape, _ =>
            {
                var sb = new StringBuilder("^");
                char esc = string.IsNullOrEmpty(escape) ? '\0' : escape[0];
                for (int i = 0; i < pattern.Length; i++)
                {
                    char ch = pattern[i];
                    if (ch == esc && i + 1 < pattern.Length) { sb.Append(Regex.Escape(pattern[++i].ToString())); continue; }
                    if (ch == '%') { sb.Append(".*"); continue; }
                    if (ch == '_') { sb.Append('.'); continue; }
                    if (ch == '[')
                    {
                        int close = pattern.IndexOf(']', i + 1);
                        if (close > i + 1)
                        {
                            string set = pattern.Substring(i + 1, close - i - 1);
                            var cls = new StringBuilder("[");
                            int k = 0;
                            if (set[0] == '^') { cls.Append('^'); k = 1; }
                            for (; k < set.Length; k++)
                            {
                                if (k + 2 < set.Length && set[k + 1] == '-')
                                {
                                    char lo = set[k], hi = set[k + 2];
                                    if (char.IsLetter(lo) && char.IsLetter(hi)) { lo = char.ToLowerInvariant(lo); hi = char.ToLowerInvariant(hi); }
                                    if (lo > hi) { var t = lo; lo = hi; hi = t; }
                                    cls.Append(Regex.Escape(lo.ToString())).Append('-').Append(Regex.Escape(hi.ToString()));
                                    k += 2;
                                }
                                else cls.Append(set[k] == ']' || set[k] == '\\' || set[k] == '-' || set[k] == '^' ? "\\" + set[k] : set[k].ToString());
                            }
                            sb.Append(cls).Append(']');
                            i = close;
                            continue;
                        }
                    }
                    sb.Append(Regex.Escape(ch.ToString()));
                }
                sb.Append('$');
                return new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            });
            return rx.IsMatch(text);
        }

        public static object Add(object a, object b)
        {
            if (N(a) || N(b)) return null;
            if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
            if (a is string sa && b is string sb) return sa + sb;
            if (IsDate(a) && IsNumber(b)) return Values.ToDateTime(a).AddDays(Values.ToDouble(b));
            if (IsDate(b) && IsNumber(a)) return Values.ToDateTime(b).AddDays(Values.ToDouble(a));
            if (a is DateTime da) return da.AddDays(Values.ToDouble(b));
            if (a is long la && b is long lb) return la + lb;
            if (a is decimal || b is decimal) return Values.ToDecimal(a) + Values.ToDecimal(b);
            if (a is string && b is long || a is long && b is string) return Values.ToLong(a) + Values.ToLong(b);
            return Values.ToDouble(a) + Values.ToDouble(b);
        }

        private static object Sub(object a, object b)
        {
            if (N(a) || N(b)) return null;
            if (IsDate(a) && IsNumber(b)) return Values.ToDateTime(a).AddDays(-Values.ToDouble(b));
            if (IsDate(a) && IsDate(b)) return new DateTime(1900, 1, 1) + (Values.ToDateTime(a) - Values.ToDateTime(b));
            if (a is long la && b is long lb) return la - lb;
            if (a is string && b is long || a is long && b is string) return Values.ToLong(a) - Values.ToLong(b);
            return Values.ToDouble(a) - Values.ToDouble(b);
        }

        private static object Convert(string typeText, object v, object style, bool tryOnly)
        {
            if (N(v)) return null;
            var type = SqlType.Parse(typeText);
            try
            {
                if (type.IsString && IsDate(v))
                {
                    var d = Values.ToDateTime(v);
                    string s = FormatDate(d, N(style) ? 121 : (int)Values.ToLong(style));
                    return Values.Coerce(s, type.Name.Contains("var") && type.Length == 8000 ? SqlType.Parse("varchar(30)") : type);
                }
                if (type.IsString && v is double dbl)
                {
                    // A float becomes plain decimal digits, for example 1234567.0 gives '1234567'.
                    // SQL Server's default style 0 gives six significant digits in scientific
                    // notation ('1.23457e+006'), and a style argument is ignored on this path.
                    return Values.Coerce(dbl.ToString(dbl == Math.Floor(dbl) && Math.Abs(dbl) < 1e15 ? "0" : "0.############", CultureInfo.InvariantCulture), type);
                }
                if (type.IsDate && v is string ds && !N(style))
                {
                    int st = (int)Values.ToLong(style);
                    // Only styles 101, 103, 104, 105 and 112 are read when parsing text to a date.
                    // Any other style falls through to the plain coercion below and is ignored,
                    // where SQL Server would apply that style.
                    string fmt = st == 103 ? "dd/MM/yyyy" : st == 101 ? "MM/dd/yyyy" : st == 112 ? "yyyyMMdd" : st == 105 ? "dd-MM-yyyy" : st == 104 ? "dd.MM.yyyy" : null;
                    if (fmt != null && DateTime.TryParseExact(ds.Trim(), new[] { fmt, fmt + " HH:mm:ss", fmt + " HH:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsed))
                        return Values.Coerce(parsed, type);
                }
                if (type.IsInteger && v is string txt && txt.Contains('.'))
                    throw new SqlError(245, 16, "Conversion failed when converting the varchar value '" + txt + "' to data type int.");
                if (type.Name == "bit" && v is string bs && !bs.Equals("true", StringComparison.OrdinalIgnoreCase) && !bs.Equals("false", StringComparison.OrdinalIgnoreCase) && !long.TryParse(bs.Trim(), out _) && !double.TryParse(bs.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out _))
                    throw new SqlError(245, 16, "Conversion failed when converting the varchar value '" + bs + "' to data type bit.");
                return Values.Coerce(v, type);
            }
            catch (SqlError)
            {
                if (tryOnly) return null;
                throw;
            }
        }

        public static string FormatDate(DateTime d, int style)
        {
            var ci = CultureInfo.InvariantCulture;
            switch (style)
            {
                case 0:
                case 100: return d.ToString("MMM", ci) + " " + d.Day.ToString(ci).PadLeft(2) + " " + d.ToString("yyyy h:mmtt", ci).PadLeft(7);
                case 1: return d.ToString("MM/dd/yy", ci);
                case 101: return d.ToString("MM/dd/yyyy", ci);
                case 2: return d.ToString("yy.MM.dd", ci);
                case 102: return d.ToString("yyyy.MM.dd", ci);
                case 3: return d.ToString("dd/MM/yy", ci);
                case 103: return d.ToString("dd/MM/yyyy", ci);
                case 4: return d.ToString("dd.MM.yy", ci);
                case 104: return d.ToString("dd.MM.yyyy", ci);
                case 5: return d.ToString("dd-MM-yy", ci);
                case 105: return d.ToString("dd-MM-yyyy", ci);
                case 6: return d.ToString("dd MMM yy", ci);
                case 106: return d.ToString("dd MMM yyyy", ci);
                case 7: return d.ToString("MMM dd, yy", ci);
                case 107: return d.ToString("MMM dd, yyyy", ci);
                case 8:
                case 108: return d.ToString("HH:mm:ss", ci);
                case 10: return d.ToString("MM-dd-yy", ci);
                case 110: return d.ToString("MM-dd-yyyy", ci);
                case 11: return d.ToString("yy/MM/dd", ci);
                case 111: return d.ToString("yyyy/MM/dd", ci);
                case 12: return d.ToString("yyMMdd", ci);
                case 112: return d.ToString("yyyyMMdd", ci);
                case 13:
                case 113: return d.ToString("dd MMM yyyy HH:mm:ss:fff", ci);
                case 14:
                case 114: return d.ToString("HH:mm:ss:fff", ci);
                case 20:
                case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", ci);
                case 21:
                case 121:
                case 25: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", ci);
                case 23: return d.ToString("yyyy-MM-dd", ci);
                case 126:
                case 127: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", ci);
                // A style not listed here silently formats like 121. SQL Server instead raises an
                // error for an unsupported date style.
                default: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", ci);
            }
        }

        private static string Part(string p)
        {
            switch ((p ?? "").ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": case "w": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
            }
            throw new SqlError(155, 15, "'" + p + "' is not a recognized datepart option.");
        }

        private static DateTime DateAdd(string part, long n, DateTime d)
        {
            switch (Part(part))
            {
                case "year": return d.AddYears((int)n);
                case "quarter": return d.AddMonths((int)n * 3);
                case "month": return d.AddMonths((int)n);
                case "week": return d.AddDays(n * 7);
                case "hour": return d.AddHours(n);
                case "minute": return d.AddMinutes(n);
                case "second": return d.AddSeconds(n);
                case "millisecond": return d.AddMilliseconds(n);
                default: return d.AddDays(n);
            }
        }

        private static long DateDiff(string part, DateTime a, DateTime b)
        {
            switch (Part(part))
            {
                case "year": return b.Year - a.Year;
                case "quarter": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
                case "month": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                case "week": return (long)Math.Floor(((b.Date.AddDays(-(int)b.DayOfWeek)) - (a.Date.AddDays(-(int)a.DayOfWeek))).TotalDays / 7);
                case "hour": return (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
                case "minute": return (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
                case "second": return (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                case "millisecond": return (long)(b - a).TotalMilliseconds;
                default: return (long)(b.Date - a.Date).TotalDays;
            }
        }

        private static long Trunc(DateTime d, long unit) { return d.Ticks - d.Ticks % unit; }

        private static long DatePart(string part, DateTime d)
        {
            switch (Part(part))
            {
                case "year": return d.Year;
                case "quarter": return (d.Month - 1) / 3 + 1;
                case "month": return d.Month;
                case "dayofyear": return d.DayOfYear;
                case "week": return (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1;
                // Sunday is always 1 here, which matches SQL Server only while DATEFIRST is 7. SET
                // DATEFIRST has no effect in this stub.
                case "weekday": return (int)d.DayOfWeek + 1;
                case "hour": return d.Hour;
                case "minute": return d.Minute;
                case "second": return d.Second;
                case "millisecond": return d.Millisecond;
                default: return d.Day;
            }
        }

        /// <summary>A stable id for a table, view or stored object; null when it does not exist.</summary>
        private static object ObjectId(Engine e, string name, string type)
        {
            if (name == null) return null;
            var parts = name.Split('.');
            // Only the last dotted part is used, so schema and database prefixes are ignored:
            // dbo.T and other.T give the same answer.
            string n = parts.Last().Trim().Trim('[', ']', '"');
            if (n.Length == 0) return null;
            bool exists;
            if (n.StartsWith("#"))
                exists = System.Convert.ToInt64(e.Scalar("SELECT COUNT(*) FROM sqlite_temp_master WHERE name = @n COLLATE NOCASE", new System.Collections.Generic.List<SqliteParameter> { new SqliteParameter("@n", n) })) > 0;
            else
            {
                string kind = e.ObjectType(n);
                bool table = e.Meta(n) != null && System.Convert.ToInt64(e.Scalar("SELECT COUNT(*) FROM sqlite_master WHERE name = @n COLLATE NOCASE AND type IN ('table','view')", new System.Collections.Generic.List<SqliteParameter> { new SqliteParameter("@n", n) })) > 0;
                string t = (type ?? "").Trim().ToUpperInvariant();
                exists = t == "" ? table || kind != null : t == "U" ? table && kind == null : t == "V" ? kind == "V" : kind != null && (kind == t || (t == "P" && kind == "P") || (t.StartsWith("F") || t == "IF" || t == "TF") && (kind == "FN" || kind == "IF" || kind == "TF"));
            }
            if (!exists) return null;
            // SQL Server returns the object's catalog id. Here the id is a hash of the lowercased
            // name modulo 1000000007 plus 1000, so it depends only on the name, and two different
            // names may collide.
            long h = 17;
            foreach (char ch in n.ToLowerInvariant()) h = (h * 31 + ch) % 1000000007;
            return h + 1000;
        }
    }
}
