/*
 * Converts database field values to numbers and strings, with DBNull becoming zero or an empty
 * string. It also checks whether text is numeric and prepares text and integers for splicing into
 * SQL statements, and the classes below pass reader columns and group numbers through these
 * helpers.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.SqlClient;

namespace ZenviTra
{
    /// <summary>
    /// 各種共通メソッドを保管する
    /// </summary>
    class clsFunc
    {
        /// <summary>
        /// Any value other than DBNull goes through ToString and Parse under the current culture,
        /// so a null reference throws NullReferenceException and non-numeric text throws
        /// FormatException.
        /// </summary>
        public static decimal sqlDeci(object pvalue)
        {
            if (pvalue == System.DBNull.Value) return decimal.Zero;
            return decimal.Parse(pvalue.ToString());
        }

        public static float sqlF(object pvalue)
        {
            if (pvalue == System.DBNull.Value) return 0;
            return float.Parse(pvalue.ToString());
        }

        public static int sqlInt(object pvalue)
        {
            if (pvalue == System.DBNull.Value) return 0;
            return int.Parse(pvalue.ToString());
        }

        public static string sqlCstr(object pvalue)
        {
            if (pvalue == System.DBNull.Value) return "";
            return pvalue.ToString();
        }

        public static bool IsNumeric(string stTarget)
        {
            double dNullable;
            // NumberStyles.Any with the current culture accepts signs, thousands separators,
            // currency symbols, exponents and parentheses, so "(1,234)" counts as numeric.
            return double.TryParse(stTarget, System.Globalization.NumberStyles.Any, null, out dNullable);
        }

        public static bool IsNumeric(object oTarget)
        {
            return IsNumeric(oTarget.ToString());
        }

        /// <summary>
        /// SQL の文字列リテラル用に単一引用符をエスケープする
        /// </summary>
        public static string sqlEsc(string pvalue)
        {
            if (pvalue == null) return "";
            // Doubling each quote turns O'Neil into O''Neil for use inside a quoted literal, and
            // null yields an empty string.
            return pvalue.Replace("'", "''");
        }

        /// <summary>
        /// SQL に埋め込む整数値を検証する。整数でなければ NULL とする
        /// </summary>
        public static string sqlNum(string pvalue)
        {
            int n;
            // "12" comes back as "12", while "abc", "" or null become the SQL keyword NULL.
            if (int.TryParse(pvalue, out n)) return n.ToString();
            return "NULL";
        }
    }
}
