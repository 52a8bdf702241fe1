// Stands in for Microsoft SQL Server: names (Japanese_CI_AS), data types, conversions, built-in functions and catalog views over SQLite.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    /// <summary>An error as SQL Server reports it.</summary>
    sealed class SqlError : Exception
    {
        public readonly int Number;
        public readonly byte Class;
        /// <summary>The last error raised on this thread, so that one raised inside a function called by SQLite keeps its number.</summary>
        public static readonly System.Threading.ThreadLocal<SqlError> Last = new System.Threading.ThreadLocal<SqlError>();
        public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; Last.Value = this; }
    }

    /// <summary>Identifiers match case-, width- and kana-insensitively; each is written with one spelling.</summary>
    static class Names
    {
        static readonly ConcurrentDictionary<string, string> canon = new ConcurrentDictionary<string, string>();

        public static string Fold(string s)
        {
            s = s.Normalize(NormalizationForm.FormKC).ToUpperInvariant();
            var b = new StringBuilder(s.Length);
            foreach (var c in s) b.Append(c >= '\u3041' && c <= '\u3096' ? (char)(c + 0x60) : c);
            return b.ToString();
        }

        public static string Canon(string name) => canon.GetOrAdd(Fold(name), name);
        public static string Q(string name) => "\"" + Canon(name).Replace("\"", "\"\"") + "\"";

        /// <summary>Collation of text columns: T-SQL '=' ignores case, width, kana type and trailing blanks.</summary>
        public static int Compare(string a, string b) =>
            string.CompareOrdinal(Fold(a.TrimEnd(' ')), Fold(b.TrimEnd(' ')));
    }

    enum TypeKind { Int, Bit, Float, Decimal, DateTime, String, Binary }

    /// <summary>A SQL Server data type, as declared ("decimal(4,1)") and as sent to the client.</summary>
    sealed class SqlType
    {
        public TypeKind Kind;
        public string Name;
        public int Size, Prec, Scale, Length = -1;
        public bool Max;

        public static readonly SqlType Int = Parse("int"), BigInt = Parse("bigint"), Float = Parse("float"),
            NVarChar = Parse("nvarchar"), DateTime = Parse("datetime"), VarBinary = Parse("varbinary");

        /// <summary>Reads a declared type; null when it is no SQL Server type.</summary>
        public static SqlType Parse(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl)) return null;
            var m = Regex.Match(decl.Trim().ToLowerInvariant(), @"^\[?(\w+)\]?\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?");
            if (!m.Success) return null;
            var t = new SqlType { Name = m.Groups[1].Value };
            string a = m.Groups[2].Value;
            int n = int.TryParse(a, out var x) ? x : -1;
            t.Max = a == "max" || n >= 1073741823;
            switch (t.Name)
            {
                case "int": case "integer": t.Kind = TypeKind.Int; t.Size = 4; t.Name = "int"; break;
                case "bigint": t.Kind = TypeKind.Int; t.Size = 8; break;
                case "smallint": t.Kind = TypeKind.Int; t.Size = 2; break;
                case "tinyint": t.Kind = TypeKind.Int; t.Size = 1; break;
                case "bit": t.Kind = TypeKind.Bit; t.Size = 1; break;
                case "float": t.Kind = TypeKind.Float; t.Size = n > 0 && n <= 24 ? 4 : 8; break;
                case "real": t.Kind = TypeKind.Float; t.Size = 4; break;
                case "decimal": case "numeric": case "dec":
                    t.Kind = TypeKind.Decimal; t.Prec = n > 0 ? n : 18;
                    t.Scale = int.TryParse(m.Groups[3].Value, out var s) ? s : 0; break;
                case "money": t.Kind = TypeKind.Decimal; t.Prec = 19; t.Scale = 4; break;
                case "smallmoney": t.Kind = TypeKind.Decimal; t.Prec = 10; t.Scale = 4; break;
                case "datetime": case "smalldatetime": case "datetime2": case "date": case "datetimeoffset":
                    t.Kind = TypeKind.DateTime; break;
                case "char": case "varchar": case "nchar": case "nvarchar": case "sysname": case "uniqueidentifier": case "time": case "xml":
                    // A character type declared without a length gets 30 here wherever it appears.
                    // SQL Server gives 30 only in CAST and CONVERT, and gives 1 in a column or
                    // variable declaration, so DECLARE @s varchar holds one character there.
                    t.Kind = TypeKind.String; t.Length = n > 0 ? n : t.Max ? -1 : t.Name == "sysname" ? 128 : 30; break;
                case "text": case "ntext":
                    t.Kind = TypeKind.String; t.Max = true; break;
                case "binary": case "varbinary": case "image": case "timestamp": case "rowversion":
                    t.Kind = TypeKind.Binary; t.Max = t.Max || t.Name == "image"; t.Length = n; break;
                default: return null;
            }
            return t;
        }

        /// <summary>The declared type as SQLite keeps it (SQLite takes no "max": nvarchar(max) is written nvarchar(2147483647)).</summary>
        public override string ToString() =>
            Kind == TypeKind.Decimal && Name != "money" && Name != "smallmoney" ? Name + "(" + Prec + "," + Scale + ")"
            : (Kind == TypeKind.String || Kind == TypeKind.Binary) && Name != "text" && Name != "ntext" && Name != "image" && Name != "timestamp" && Name != "rowversion"
                && (Max || Length > 0) ? Name + "(" + (Max ? "2147483647" : Length.ToString()) + ")"
            : Name;

        // sys.columns / syscolumns facts
        public int TypeId => Name switch
        {
            "int" => 56, "bigint" => 127, "smallint" => 52, "tinyint" => 48, "bit" => 104, "float" => 62, "real" => 59,
            "decimal" => 106, "numeric" => 108, "money" => 60, "smallmoney" => 122, "datetime" => 61, "smalldatetime" => 58,
            "datetime2" => 42, "date" => 40, "char" => 175, "varchar" => 167, "nchar" => 239, "nvarchar" => 231, "sysname" => 231,
            "text" => 35, "ntext" => 99, "binary" => 173, "varbinary" => 165, "image" => 34, "timestamp" => 189, "rowversion" => 189,
            "uniqueidentifier" => 36, "time" => 41, "xml" => 241, _ => 0
        };
        /// <summary>
        /// time and xml fall into the string case here, so without a length each reports 30. SQL
        /// Server's sys.columns gives time a max_length of 5 and xml -1.
        /// </summary>
        public int MaxLength => Kind switch
        {
            TypeKind.String when Name == "text" || Name == "ntext" => 16,
            TypeKind.String when Name == "uniqueidentifier" => 16,
            TypeKind.String => Max ? -1 : (Name.StartsWith("n") || Name == "sysname" ? 2 : 1) * Length,
            TypeKind.Binary => Max ? -1 : Name == "timestamp" || Name == "rowversion" ? 8 : Length,
            TypeKind.Decimal => Prec <= 9 ? 5 : Prec <= 19 ? 9 : Prec <= 28 ? 13 : 17,
            TypeKind.DateTime => Name == "date" ? 3 : Name == "smalldatetime" ? 4 : 8,
            _ => Size
        };
        /// <summary>
        /// Every date kind except date reports 23 here. SQL Server gives smalldatetime 16,
        /// datetime2 27 and datetimeoffset 34.
        /// </summary>
        public int Precision => Kind switch
        {
            TypeKind.Int => Size == 1 ? 3 : Size == 2 ? 5 : Size == 4 ? 10 : 19,
            TypeKind.Float => Size == 4 ? 24 : 53,
            TypeKind.Decimal => Prec,
            TypeKind.DateTime => Name == "date" ? 10 : 23,
            TypeKind.Bit => 1,
            _ => 0
        };
        /// <summary>syscolumns.prec: the length in characters for text types.</summary>
        public int SysPrec => Kind == TypeKind.String ? (Max ? -1 : Length) : Kind == TypeKind.Binary ? MaxLength : Precision;
    }

    /// <summary>Values between SQLite storage and SQL Server types. Dates are stored as 'yyyy-MM-dd HH:mm:ss.fff'.</summary>
    static class Conv
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly Regex canonDate = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$");
        static readonly Regex dateLiteral = new Regex(@"^\s*\d{4}[/\-.]\d{1,2}[/\-.]\d{1,2}(?:[ T]+\d{1,2}:\d{1,2}(?::\d{1,2}(?:\.\d{1,7})?)?)?\s*$");
        static readonly DateTime Base = new DateTime(1900, 1, 1);

        /// <summary>
        /// Milliseconds are kept exactly as they come, so the last digit can be anything. SQL
        /// Server's datetime rounds to steps of 1/300 second, so its last digit is always 0, 3 or
        /// 7.
        /// </summary>
        public static string Date(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
        public static bool IsDate(object v) => v is string s && canonDate.IsMatch(s);
        /// <summary>A string that reads as a date in the forms the code writes ('2013/4/1', '2019/04/01 0:00:00').</summary>
        public static bool LooksLikeDate(string s) => dateLiteral.IsMatch(s);

        public static DateTime ToDate(object v)
        {
            switch (v)
            {
                case DateTime d: return d;
                case long l: return Base.AddDays(l);
                case double x: return Base.AddDays(x);
                case string s:
                    s = s.Trim();
                    string[] f = { "yyyy-MM-dd HH:mm:ss.fff", "yyyy/M/d", "yyyy/M/d H:m:s", "yyyy/M/d H:m", "yyyy-M-d", "yyyy-M-d H:m:s", "yyyy-M-d H:m",
                        "yyyy-M-dTH:m:s", "yyyy-M-d H:m:s.FFFFFFF", "yyyy-M-dTH:m:s.FFFFFFF", "yyyy/M/d H:m:s.FFFFFFF", "yyyyMMdd", "yyyyMMdd H:m:s", "yyyy.M.d", "HH:mm:ss", "H:m" };
                    if (DateTime.TryParseExact(s, f, Inv, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.NoCurrentDateDefault, out var r)) return r;
                    if (DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out r)) return r;
                    if (DateTime.TryParse(s, CultureInfo.GetCultureInfo("ja-JP"), DateTimeStyles.AllowWhiteSpaces, out r)) return r;
                    break;
            }
            throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
        }

        /// <summary>A client value (parameter) as SQLite stores it.</summary>
        public static object ToStore(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return null;
                // A string parameter shaped like a date is rewritten to the stored date form, even
                // when it is bound to a text column: '2013/4/1' becomes '2013-04-01 00:00:00.000'.
                // SQL Server keeps an nvarchar parameter's text exactly as it was sent.
                case string s: return LooksLikeDate(s) ? Date(ToDate(s)) : s;
                case bool b: return b ? 1L : 0L;
                case byte or short or int or long: return Convert.ToInt64(v);
                case float or double: return Convert.ToDouble(v);
                case decimal m: return decimal.Truncate(m) == m && Math.Abs(m) < long.MaxValue ? (object)(long)m : (double)m;
                case DateTime d: return Date(d);
                case TimeSpan t: return t.ToString();
                case Guid g: return g.ToString().ToUpperInvariant();
                default: return v;
            }
        }

        /// <summary>A stored value as the client reads it in a column of type t.</summary>
        public static object ToClient(object v, SqlType t)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            switch (t.Kind)
            {
                case TypeKind.Int: return t.Size == 8 ? (object)ToLong(v) : t.Size == 4 ? (int)ToLong(v) : t.Size == 2 ? (short)ToLong(v) : (object)(byte)ToLong(v);
                case TypeKind.Bit: return ToDouble(v) != 0;
                case TypeKind.Float: return t.Size == 4 ? (object)(float)ToDouble(v) : ToDouble(v);
                case TypeKind.Decimal: return Math.Round(v is long l ? l : v is string s ? decimal.Parse(s, NumberStyles.Float, Inv) : (decimal)ToDouble(v), t.Scale, MidpointRounding.AwayFromZero);
                case TypeKind.DateTime: return ToDate(v);
                case TypeKind.Binary: return v is byte[] b ? b : Encoding.UTF8.GetBytes(Text(v));
                default: return Text(v);
            }
        }

        public static long ToLong(object v)
        {
            switch (v)
            {
                case long l: return l;
                case double d: return (long)Math.Truncate(d);
                case string s:
                    if (long.TryParse(s.Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, Inv, out var r)) return r;
                    if (IsDate(s)) { var dt = ToDate(s); return (dt.Date - Base).Days + (dt.TimeOfDay.TotalHours >= 12 ? 1 : 0); }
                    throw new SqlError(245, "Conversion failed when converting the varchar value '" + s + "' to data type int.");
                case byte[] b: return b.Length == 0 ? 0 : b.Aggregate(0L, (a, x) => (a << 8) | x);
            }
            return Convert.ToInt64(v, Inv);
        }

        public static double ToDouble(object v)
        {
            switch (v)
            {
                case long l: return l;
                case double d: return d;
                case string s:
                    if (double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var r)) return r;
                    if (IsDate(s)) return (ToDate(s) - Base).TotalDays;
                    throw new SqlError(8114, "Error converting data type varchar to numeric.");
            }
            return Convert.ToDouble(v, Inv);
        }

        /// <summary>Number from a string operand, keeping integers integral.</summary>
        static object Number(object v) => v is string s && long.TryParse(s.Trim(), NumberStyles.AllowLeadingSign, Inv, out var l) ? l : v is string ? ToDouble(v) : v;

        public static string Text(object v) => v switch
        {
            long l => l.ToString(Inv),
            double d => d.ToString("R", Inv),
            byte[] b => "0x" + Convert.ToHexString(b),
            _ => v.ToString()
        };

        /// <summary>T-SQL '+': strings concatenate, numbers add, a date adds days.</summary>
        public static object Add(object a, object b)
        {
            if (a == null || b == null) return null;
            if (a is string sa && b is string sb) return sa + sb;
            if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
            if (IsDate(a)) return Date(ToDate(a).AddDays(ToDouble(b)));
            if (IsDate(b)) return Date(ToDate(b).AddDays(ToDouble(a)));
            a = Number(a); b = Number(b);
            if (a is long x && b is long y) return x + y;
            return ToDouble(a) + ToDouble(b);
        }

        /// <summary>CAST / CONVERT to a declared type.</summary>
        public static object Cast(object v, string type, int style = 0)
        {
            var t = SqlType.Parse(type) ?? throw new SqlError(243, "Type " + type + " is not a defined system type.");
            if (v == null) return null;
            switch (t.Kind)
            {
                case TypeKind.Int: return v is double d ? (long)Math.Truncate(d) : ToLong(v is string s0 && !IsDate(s0) && s0.Contains('.') ? throw new SqlError(245, "Conversion failed when converting the varchar value '" + s0 + "' to data type int.") : v);
                case TypeKind.Bit: return v is string sb ? (sb.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : sb.Equals("false", StringComparison.OrdinalIgnoreCase) ? 0L : ToDouble(sb) != 0 ? 1L : 0L) : ToDouble(v) != 0 ? 1L : 0L;
                case TypeKind.Float: return ToDouble(v);
                case TypeKind.Decimal:
                    {
                        decimal m = v is long l ? l : v is string s ? decimal.Parse(s.Trim(), NumberStyles.Float, Inv) : (decimal)ToDouble(v);
                        m = Math.Round(m, t.Scale, MidpointRounding.AwayFromZero);
                        if (Math.Abs(m) >= Pow10(t.Prec - t.Scale)) throw new SqlError(8115, "Arithmetic overflow error converting " + Text(v) + " to data type numeric.");
                        // A value with a scale comes back as a double, so a decimal(38,10) loses
                        // digits beyond roughly 15 significant ones. SQL Server keeps the exact
                        // decimal.
                        return t.Scale == 0 ? (object)(long)m : (double)m;
                    }
                case TypeKind.DateTime:
                    {
                        var dt = v is string s && style == 112 && s.Length == 8 ? DateTime.ParseExact(s, "yyyyMMdd", Inv) : ToDate(v);
                        return Date(t.Name == "date" ? dt.Date : dt);
                    }
                // The bytes are the UTF-8 text of the value, so CAST(1 AS varbinary) gives the
                // single byte of '1' and N'a' gives one byte. SQL Server gives 0x00000001 for the
                // int and 0x6100 (UTF-16) for the nvarchar.
                case TypeKind.Binary: return v is byte[] ? v : Encoding.UTF8.GetBytes(Text(v));
                default:
                    {
                        string s = IsDate(v) ? DateText(ToDate(v), style) : Text(v);
                        // Any value is cut to the declared length. SQL Server cuts only strings
                        // this way; for a number too long for the target it gives '*' with char or
                        // varchar, and an arithmetic overflow error with nchar or nvarchar.
                        if (!t.Max && t.Length > 0 && s.Length > t.Length) s = s.Substring(0, t.Length);
                        return s;
                    }
            }
        }

        static decimal Pow10(int n) { decimal r = 1; while (n-- > 0) r *= 10; return r; }

        /// <summary>
        /// Style 126 shares the space-separated form here. SQL Server's style 126 is ISO 8601, with
        /// a 'T' between the date and the time.
        /// </summary>
        static string DateText(DateTime d, int style) => style switch
        {
            111 => d.ToString("yyyy/MM/dd", Inv),
            11 => d.ToString("yy/MM/dd", Inv),
            112 => d.ToString("yyyyMMdd", Inv),
            12 => d.ToString("yyMMdd", Inv),
            120 or 20 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv),
            121 or 21 or 126 => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv),
            23 => d.ToString("yyyy-MM-dd", Inv),
            102 => d.ToString("yyyy.MM.dd", Inv),
            101 => d.ToString("MM/dd/yyyy", Inv),
            108 or 8 => d.ToString("HH:mm:ss", Inv),
            _ => d.ToString("MMM", Inv) + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.Year + " " + d.ToString("h:mmtt", Inv)
        };

        public static object DateAdd(string part, object n, object d)
        {
            if (n == null || d == null) return null;
            var dt = ToDate(d);
            var k = (long)ToDouble(n);
            return Date(Part(part) switch
            {
                "year" => dt.AddYears((int)k), "quarter" => dt.AddMonths(3 * (int)k), "month" => dt.AddMonths((int)k),
                "week" => dt.AddDays(7 * k), "hour" => dt.AddHours(k), "minute" => dt.AddMinutes(k), "second" => dt.AddSeconds(k),
                "millisecond" => dt.AddMilliseconds(k), _ => dt.AddDays(k)
            });
        }

        /// <summary>
        /// Returns a long with no limit. SQL Server's DATEDIFF returns int and fails with error 535
        /// when the count overflows, for example milliseconds across more than about 24 days.
        /// </summary>
        public static object DateDiff(string part, object a, object b)
        {
            if (a == null || b == null) return null;
            DateTime x = ToDate(a), y = ToDate(b);
            return Part(part) switch
            {
                "year" => (long)(y.Year - x.Year),
                "quarter" => (long)(y.Year * 4 + (y.Month - 1) / 3 - x.Year * 4 - (x.Month - 1) / 3),
                "month" => (long)(y.Year * 12 + y.Month - x.Year * 12 - x.Month),
                "week" => (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).Days / 7),
                "hour" => (long)(Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)),
                "minute" => (long)(Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)),
                "second" => (long)(Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)),
                "millisecond" => (long)(y - x).TotalMilliseconds,
                _ => (long)(y.Date - x.Date).Days
            };
        }

        static long Trunc(DateTime d, long unit) => d.Ticks / unit;

        public static object DatePart(string part, object d)
        {
            if (d == null) return null;
            var dt = ToDate(d);
            return (long)(part switch { "year" => dt.Year, "month" => dt.Month, _ => dt.Day });
        }

        static string Part(string p) => p.ToLowerInvariant() switch
        {
            "yy" or "yyyy" or "year" => "year", "qq" or "q" or "quarter" => "quarter", "mm" or "m" or "month" => "month",
            "dy" or "y" or "dayofyear" => "dayofyear", "wk" or "ww" or "week" => "week", "dw" or "w" or "weekday" => "weekday",
            "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute", "ss" or "s" or "second" => "second",
            "ms" or "millisecond" => "millisecond", "dd" or "d" or "day" => "day",
            _ => throw new SqlError(155, "'" + p + "' is not a recognized datepart option.")
        };
    }

    /// <summary>The T-SQL built-in functions that SQLite lacks or does differently.</summary>
    static class Builtins
    {
        public static void Register(SqliteConnection c, Engine e)
        {
            c.CreateCollation("MMCI", Names.Compare);
            c.CreateFunction("mm_add", (object a, object b) => Conv.Add(N(a), N(b)), true);
            c.CreateFunction("mm_cast", (object v, string t) => Conv.Cast(N(v), t), true);
            c.CreateFunction("mm_convert", (string t, object v, object style) => Conv.Cast(N(v), t, style is long l ? (int)l : 0), true);
            c.CreateFunction("getdate", () => Conv.Date(DateTime.Now), false);
            c.CreateFunction("dateadd", (string p, object n, object d) => Conv.DateAdd(p, N(n), N(d)), true);
            c.CreateFunction("datediff", (string p, object a, object b) => Conv.DateDiff(p, N(a), N(b)), true);
            c.CreateFunction("year", (object d) => Conv.DatePart("year", N(d)), true);
            c.CreateFunction("month", (object d) => Conv.DatePart("month", N(d)), true);
            c.CreateFunction("day", (object d) => Conv.DatePart("day", N(d)), true);
            // A date argument is cut from its stored text, so LEFT(GETDATE(), 4) gives the year
            // here. SQL Server first converts a datetime with style 0, so the same call gives the
            // month name there.
            c.CreateFunction("mm_left", (object s, object n) => N(s) == null || N(n) == null ? null : Left(Conv.Text(s), (int)Conv.ToLong(n)), true);
            c.CreateFunction("mm_right", (object s, object n) => N(s) == null || N(n) == null ? null : Right(Conv.Text(s), (int)Conv.ToLong(n)), true);
            // Always returns a float. SQL Server's POWER returns the type of its first argument,
            // so POWER(2, 0.5) is 1 there but about 1.414 here.
            c.CreateFunction("power", (object x, object y) => N(x) == null || N(y) == null ? null : (object)Math.Pow(Conv.ToDouble(x), Conv.ToDouble(y)), true);
            // Only the first argument is read, so OBJECT_ID('v', 'U') finds a view too. In SQL
            // Server the second argument limits the match to that object type.
            c.CreateFunction("object_id", (object[] a) => e.ObjectId(N(a[0]) as string), false);
            c.CreateFunction("object_name", (object id) => e.ObjectName(N(id)), false);
            c.CreateFunction("mm_objid", (string name) => (object)ObjId(name), true);
            c.CreateFunction("mm_type", (string decl, string what) => TypeFact(decl, what), true);
        }

        static object N(object v) => v is DBNull ? null : v;

        static string Left(string s, int n) => n < 0 ? throw new SqlError(536, "Invalid length parameter passed to the left function.") : s.Substring(0, Math.Min(n, s.Length));
        static string Right(string s, int n) => n < 0 ? throw new SqlError(536, "Invalid length parameter passed to the right function.") : s.Substring(s.Length - Math.Min(n, s.Length));

        /// <summary>object_id of a name: stable for the name, as SQL Server's ids are for an object.</summary>
        public static long ObjId(string name)
        {
            // Different names can share an id here, because this 30-bit hash can collide. SQL
            // Server gives each object its own id.
            uint h = 2166136261;
            foreach (var c in Names.Fold(name)) { h ^= c; h *= 16777619; }
            return (h & 0x3FFFFFFF) + 1000;
        }

        static object TypeFact(string decl, string what)
        {
            bool identity = decl == "INTEGER";
            var t = SqlType.Parse(decl) ?? (identity ? SqlType.Int : null);
            if (t == null) return what == "name" ? decl : null;
            return what switch
            {
                "id" => t.TypeId, "len" => t.MaxLength, "prec" => t.Precision, "sysprec" => t.SysPrec,
                "scale" => t.Kind == TypeKind.Decimal ? t.Scale : 0, "identity" => identity ? 1 : 0, _ => (object)t.Name
            };
        }
    }

    /// <summary>The catalog views (sysobjects, sys.columns, ...) as temporary tables of each connection,
    /// filled from SQLite's schema when a statement reads them.</summary>
    static class CatalogViews
    {
        public const string Objects = "__mm_objects";
        public static readonly string[] Views = { "sysobjects", "syscolumns", "sys_objects", "sys_tables", "sys_views", "sys_columns", "sys_syscolumns", "sys_indexes", "sys_sysobjects" };

        public const string Setup = @"
CREATE TABLE IF NOT EXISTS main.__mm_objects (name nvarchar(128) PRIMARY KEY, type char(2), created datetime, modified datetime, definition ntext);
CREATE TEMP TABLE sysobjects (name nvarchar(128) COLLATE MMCI, id int, xtype char(2), type char(2), uid smallint, parent_obj int, crdate datetime, refdate datetime);
CREATE TEMP VIEW sys_sysobjects AS SELECT * FROM sysobjects;
CREATE TEMP TABLE sys_objects (name nvarchar(128) COLLATE MMCI, object_id int, schema_id int, parent_object_id int, type char(2), type_desc nvarchar(60), create_date datetime, modify_date datetime);
CREATE TEMP VIEW sys_tables AS SELECT * FROM sys_objects WHERE type = 'U';
CREATE TEMP VIEW sys_views AS SELECT * FROM sys_objects WHERE type = 'V';
CREATE TEMP TABLE sys_columns (object_id int, name nvarchar(128) COLLATE MMCI, column_id int, system_type_id tinyint, user_type_id int, max_length smallint, precision tinyint, scale tinyint, is_nullable bit, is_identity bit, is_computed bit);
CREATE TEMP TABLE syscolumns (name nvarchar(128) COLLATE MMCI, id int, xtype tinyint, usertype smallint, length smallint, prec smallint, scale int, colid smallint, isnullable int, type_name nvarchar(128));
CREATE TEMP VIEW sys_syscolumns AS SELECT * FROM syscolumns;
CREATE TEMP TABLE sys_indexes (object_id int, name nvarchar(128) COLLATE MMCI, index_id int, type tinyint, type_desc nvarchar(60), is_unique bit, is_primary_key bit);
";

        /// <summary>
        /// sys_indexes gets one row per index created by name: always nonclustered, never unique or
        /// primary, with index_id taken from SQLite's rowid. SQL Server also lists a heap or
        /// clustered row for every table and its primary keys, and reports the real is_unique.
        /// </summary>
        public const string RefreshObjects = @"
DELETE FROM sysobjects; DELETE FROM sys_objects; DELETE FROM sys_columns; DELETE FROM syscolumns; DELETE FROM sys_indexes;
INSERT INTO sys_objects SELECT m.name, mm_objid(m.name), 1, 0, CASE m.type WHEN 'table' THEN 'U' ELSE 'V' END, CASE m.type WHEN 'table' THEN 'USER_TABLE' ELSE 'VIEW' END,
  coalesce(o.created, '2000-01-01 00:00:00.000'), coalesce(o.modified, o.created, '2000-01-01 00:00:00.000')
  FROM main.sqlite_master m LEFT JOIN main.__mm_objects o ON o.name = m.name WHERE m.type IN ('table', 'view') AND m.name NOT LIKE 'sqlite%' AND m.name <> '__mm_objects'
  UNION ALL SELECT name, mm_objid(name), 1, 0, type, 'SQL_SCALAR_FUNCTION', created, coalesce(modified, created) FROM main.__mm_objects WHERE type = 'FN';
INSERT INTO sysobjects SELECT name, object_id, type, type, 1, 0, create_date, modify_date FROM sys_objects;
INSERT INTO sys_indexes SELECT mm_objid(m.tbl_name), m.name, m.rowid, 2, 'NONCLUSTERED', 0, 0
  FROM main.sqlite_master m WHERE m.type = 'index' AND m.name NOT LIKE 'sqlite%';
";
        /// <summary>
        /// user_type_id repeats system_type_id, so sysname shows 231 where SQL Server shows 256.
        /// datetimeoffset gets 0 here, where SQL Server's id is 43.
        /// </summary>
        public const string RefreshColumns = @"INSERT INTO sys_columns SELECT mm_objid(@n), p.name, p.cid + 1, mm_type(p.type, 'id'), mm_type(p.type, 'id'),
  mm_type(p.type, 'len'), mm_type(p.type, 'prec'), mm_type(p.type, 'scale'), 1 - p.""notnull"", CASE WHEN p.pk = 1 THEN mm_type(p.type, 'identity') ELSE 0 END, 0
  FROM pragma_table_info(@n) p";
        /// <summary>
        /// This syscolumns has a type_name column, which SQL Server's syscolumns does not have.
        /// </summary>
        public const string RefreshSysColumns = @"INSERT INTO syscolumns SELECT p.name, mm_objid(@n), mm_type(p.type, 'id'), mm_type(p.type, 'id'), mm_type(p.type, 'len'),
  mm_type(p.type, 'sysprec'), mm_type(p.type, 'scale'), p.cid + 1, 1 - p.""notnull"", mm_type(p.type, 'name') FROM pragma_table_info(@n) p";
    }
}
