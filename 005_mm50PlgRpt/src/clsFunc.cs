/*
 * Converts raw database values and coded checkup results into report text. It offers null-tolerant
 * conversion of reader values to float, int and string, Japanese-era date formatting, numeric
 * checks, half-away-from-zero rounding, and mappings from code digits to display symbols. Every
 * method is static and independent, and no state is kept between calls.
 */
using System;
using System.Linq;
using System.Globalization;

namespace mm50PlgRpt経年表
{
    class clsFunc
    {
        /// <summary>
        /// A DBNull value becomes 0. Any other value goes through its string form and float.Parse,
        /// so non-numeric text throws, and a null reference throws from ToString.
        /// </summary>
        public static float sqlF(object pvalue) {
            if (pvalue == DBNull.Value) return 0;
            return  float.Parse(pvalue.ToString());
        }

        /// <summary>
        /// Works like sqlF but uses int.Parse, so a decimal string such as "12.5" throws
        /// FormatException instead of being truncated.
        /// </summary>
        public static int sqlInt(object pvalue) {
            if (pvalue == DBNull.Value) return 0;
            return int.Parse(pvalue.ToString());        
        }
        /// <summary>
        /// DBNull becomes an empty string, which callers test with IsNullOrEmpty or compare with ""
        /// to spot a missing value.
        /// </summary>
        public static string sqlCstr(object pvalue) {
            if (pvalue == DBNull.Value) return "";
            return pvalue.ToString();
        }

        /// <summary>
        /// A parsable date comes back as the era name followed by a two-digit era year, month and
        /// day. Unparsable input is returned unchanged rather than emptied.
        /// </summary>
        public static string chg和暦(string pDate) {
            // 和暦の表示
            var jpCulture = new System.Globalization.CultureInfo(("ja-JP"));
            var jpCalendar = new System.Globalization.JapaneseCalendar();

            // The calendar must be swapped before formatting; otherwise "gg" and "yy" would render
            // the Gregorian era and year.
            jpCulture.DateTimeFormat.Calendar = jpCalendar;
            DateTime m_date;
            String result = pDate;
            if (DateTime.TryParse(pDate, out m_date)) {
                result = m_date.ToString("ggyy年MM月dd日", jpCulture);
            }
            return result;

        }

        /// <summary>
        /// Unlike chg和暦, a parse failure returns "". Only the two listed formats produce output,
        /// and any other format string yields "".
        /// </summary>
        public static string get和暦h(string pDate, string pformat)
        {
            string result = "";
            DateTime m_date;

            try {
                m_date = DateTime.Parse(pDate);
            }
            catch {
                return "";
            }

            switch (pformat)
            {
                case "gyy.M.d":
                    result = mmDatetime.mmDatetimeUtils.mmTo和暦日付_略称(m_date);
                    break;
                case "gyy年MM月":
                    string gengo = mmDatetime.mmDatetimeUtils.mmTo和暦日付_略称(m_date);
                    string gengoj = "";
                    // The era letter is the first character of the abbreviated era date. An empty
                    // helper result leaves it empty, and the month text is still built.
                    if (gengo.Length > 0) {
                        gengoj = gengo.Substring(0, 1);
                    }
                   

                    // The text before 月 loses its first two characters and gets 月 appended after
                    // the era letter. A piece of two characters or fewer leaves the result "".
                    string[] dflen = mmDatetime.mmDatetimeUtils.mmTo和暦日付(m_date).Split('月');
                    if (dflen.Length > 0) {
                        if (dflen[0].Length > 2)
                        {
                            result = string.Format("{0}{1}月", gengoj, dflen[0].Substring(2, dflen[0].Length - 2));
                        }
                    }
                    break;
                default:
                    break;
            }
            return result;
            
        }

        /// <summary>
        /// NumberStyles.Any with a null provider uses the current culture, so "1,234", "(5)" and
        /// "1e3" all count as numeric. A null string returns false.
        /// </summary>
        public static bool IsNumeric(string stTarget)
        {
            double dNum;
            bool isNum =
              double.TryParse(stTarget, System.Globalization.NumberStyles.Any,
              null, out dNum);
            return isNum;
        }

        /// <summary>
        /// ToString is called on the argument, so a null object throws instead of returning false.
        /// </summary>
        public static bool IsNumeric(object oTarget)
        {
            return IsNumeric(oTarget.ToString());
        }

        /// <summary>
        /// Shifts a one-digit code down by one ("1"→"0" through "5"→"4"). Any other text, including
        /// "", is returned as is.
        /// </summary>
        public static string 眼底変換(string pvalue)
        {
            string result = "";
            result = pvalue;
            switch (pvalue)
            {
                case "1":
                    result = "0";
                    break;
                case "2":
                    result = "1";
                    break;
                case "3":
                    result = "2";
                    break;
                case "4":
                    result = "3";
                    break;
                case "5":
                    result = "4";
                    break;

            }

            return result;
        }

        public static string 変換45(string pvalue, int pnumber)
        {
            return pvalue;
        }
        /// <summary>
        /// Rounds half away from zero, so 1.25f at one decimal gives 1.3 where default banker's
        /// rounding would give 1.2. pnumber must be within 0 to 15 or Math.Round throws.
        /// </summary>
        public static float 変換45F(float pvalue, int pnumber)
        {
            double result;
            string pos = "";
            for (int i = 1; i <= pnumber;i++ ) pos += "0";
            if (!string.IsNullOrEmpty(pos)) pos =  "." + pos ;
            result = Math.Round(pvalue, pnumber, System.MidpointRounding.AwayFromZero);
            // The result goes back to float by parsing its current-culture string.
            return float.Parse(result.ToString());
        }


        /// <summary>
        /// Maps codes "1"–"8" to −, ±, and one to six full-width plus signs. Other values pass
        /// through. cls個人経年 applies it to the urine sugar, urine protein and occult blood columns.
        /// </summary>
        public static string 尿糖尿蛋白変換(string pvalue)
        {
            string result = "";
            result = pvalue;
            switch (pvalue)
            {
                case "1":
                    result = "－";
                    break;
                case "2":
                    result = "±";
                    break;
                case "3":
                    result = "＋";
                    break;
                case "4":
                    result = "＋＋";
                    break;
                case "5":
                    result = "＋＋＋";
                    break;
                case "6":
                    result = "＋＋＋＋";
                    break;
                case "7":
                    result = "＋＋＋＋＋";
                    break;
                case "8":
                    result = "＋＋＋＋＋＋";
                    break;
            }
            return result;
        }

        public static string egfr変換(string pvalue)
        {
            
            return pvalue;
        }
        

    }
}
