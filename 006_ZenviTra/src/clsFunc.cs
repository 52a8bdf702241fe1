/*
 * Converts database field values, date strings and numbers for report output. The sql helpers map
 * DBNull to a zero or empty default. The date helpers parse with DateTime.Parse and return an
 * empty string when parsing fails. The rest check, remap or round values. All methods are static
 * and share no state, so call order does not matter.
 */
using System;
using System.Globalization;
using mmDatetime;

namespace ZenviTra
{
    class clsFunc
    {
        public static float sqlF(object pvalue)
        {
            // Text that is not a number under the current culture makes float.Parse throw
            // FormatException, and a plain null reference (as opposed to DBNull) fails at
            // ToString.
            if (pvalue == DBNull.Value) return 0;
            return float.Parse(pvalue.ToString());
        }

        public static int sqlInt(object pvalue)
        {
            if (pvalue == DBNull.Value) return 0;
            return int.Parse(pvalue.ToString());
        }

        public static string sqlCstr(object pvalue)
        {
            if (pvalue == DBNull.Value) return "";
            return pvalue.ToString();
        }

        /// <summary>
        /// 和暦年月を取得する
        /// </summary>
        public static string chg和暦(string pDate)
        {
            string xDate = "";
            xDate = pDate;

            // 和暦表示
            CultureInfo culture = new CultureInfo("ja-JP");
            // Putting the Japanese calendar into a ja-JP culture makes the gg and yy specifiers
            // below print the era name and the year within that era instead of the Gregorian year.
            JapaneseCalendar japaneseCalendar = new JapaneseCalendar();
            culture.DateTimeFormat.Calendar = japaneseCalendar;
            DateTime CurDate1;
            try
            {
                CurDate1 = DateTime.Parse(pDate);
            }
            catch
            {
                return "";
            }

            xDate = CurDate1.ToString("ggyy年MM月dd日", culture);

            return xDate;
        }

        /// <summary>
        /// 和暦を取得する
        /// ggyy年MM月にも対応する
        /// </summary>
        public static string get和暦h(string pDate, string pformat)
        {
            string xdate = "";
            DateTime CurDate1;
            try
            {
                CurDate1 = DateTime.Parse(pDate);
            }
            catch
            {
                return "";
            }

            switch (pformat)
            {
                case "gyy.M.d":
                    xdate = mmDatetimeUtils.mmTo和暦日付_略称(CurDate1);
                    break;

                // Takes the first character of the abbreviated form, cuts the full form at its
                // first 月, drops that part's first two characters and appends 月. If the part has
                // two characters or fewer, or pformat matches neither case, the empty string is
                // returned.
                case "gyy年MM月":   //gyy年MM月d日にも対応
                    string xwyear = mmDatetimeUtils.mmTo和暦日付_略称(CurDate1);
                    string st1 = "";
                    if (xwyear.Length > 0)
                    {
                        st1 = xwyear.Substring(0, 1);
                    }
                    string[] wdate = mmDatetimeUtils.mmTo和暦日付(CurDate1).Split('月');

                    if (wdate.Length >= 1)
                    {
                        if (wdate[0].Length > 2)
                        {
                            xdate = string.Format("{0}{1}月", st1, wdate[0].Substring(2, wdate[0].Length - 2));
                        }
                    }
                    break;

            }

            return xdate;
        }

        /// <summary>
        /// 文字数値チェック
        /// </summary>
        public static bool IsNumeric(string stTarget)
        {
            double dNum;
            // NumberStyles.Any accepts signs, thousands separators, currency symbols and
            // exponents, and the null provider lets the current culture decide the separators.
            return double.TryParse(stTarget, System.Globalization.NumberStyles.Any, null, out dNum);
        }

        public static bool IsNumeric(object oTarget)
        {
            return IsNumeric(oTarget.ToString());
        }

        public static string 眼底変換(string pvalue)
        {
            string st = "";

            st = pvalue;
            // Values "1" to "5" shift down by one, so "3" becomes "2"; any other input, including
            // "0", is returned unchanged.
            switch (pvalue)
            {
                case "1":
                    st = "0";
                    break;

                case "2":
                    st = "1";
                    break;

                case "3":
                    st = "2";
                    break;

                case "4":
                    st = "3";
                    break;

                case "5":
                    st = "4";
                    break;

                default:
                    break;
            }

            return st;
        }

        public static string 変換45(string pvalue, int pnumber)
        {
            return pvalue;
        }

        /// <summary>
        /// 指定桁数で四捨五入する
        /// </summary>
        public static float 変換45F(float pvalue, int pnumber)
        {
            // Midpoints round away from zero, so 1.25f with pnumber 1 gives 1.3 rather than the
            // 1.2 of default banker's rounding. pnumber must be 0 to 15 or Math.Round throws, and
            // the result returns to float through its string form.
            double dValue = Math.Round((double)pvalue, pnumber, MidpointRounding.AwayFromZero);
            return float.Parse(dValue.ToString());
        }
    }
}
