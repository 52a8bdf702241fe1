/*
 * Static helpers that turn database column values into float, int or string with DBNull treated as
 * 0 or empty, and escape text for SQL literals. They also map single-digit code strings to display
 * text or shifted codes, format dates in the Japanese era calendar, and format numeric strings to
 * a set number of decimal places. The code converters return unrecognised input unchanged, and the
 * decimal formatters return non-numeric input as given, so callers can pass raw cell text through
 * them. The decimal formatters call IsNumeric before parsing.
 */
using System;

namespace mm50PlgRpt構造図
{
    class clsFunc
    {
        public static float sqlF(object pvalue)
        {
            // Only DBNull maps to 0. A null reference is not DBNull, so ToString is called on it
            // and throws, and text that float.Parse rejects under the current culture throws
            // FormatException.
            if (pvalue == System.DBNull.Value)
                return 0.0f;
            else
                return float.Parse(pvalue.ToString());
            
        }

        public static int sqlInt(object pvalue)
        {
            // Same DBNull rule as sqlF, but int.Parse rejects decimal text such as "1.5" with
            // FormatException.
            if (pvalue == System.DBNull.Value)
                return 0;
            else
                return int.Parse(pvalue.ToString());
        }

        public static string sqlCstr(object pvalue)
        {
            // NULL columns such as 表題 come back as "" rather than null.
            if (pvalue == System.DBNull.Value)
                return "";
            else
                return pvalue.ToString();
        }

        // SQL文字列リテラル用のエスケープ
        public static string sqlQuote(string pvalue)
        {
            if (pvalue == null)
                return "";
            // Doubles each apostrophe, so a'b becomes a''b. Callers still add the surrounding
            // quotes themselves.
            return pvalue.Replace("'", "''");
        }

        //眼底変換
        public static string 眼底検査所見変換(string pvalue)
        {
            string mstr = "";

            // Starting from the input means codes outside "1" to "5", and null, come back
            // unchanged.
            mstr = pvalue;
            switch (pvalue)
            {
                case "1":
                    mstr = "正常範囲内";
                    break;
                case "2":
                    mstr = "有所見正常";
                    break;
                case "3":
                    mstr = "有所見正常範囲内";
                    break;
                case "4":
                    mstr = "経過観察";
                    break;
                case "5":
                    mstr = "要精密検査";
                    break;

            }


            return mstr;

        }

        public static string chg和暦(string pDate)
        {
            string rtn = "";
            rtn = pDate;

            // 暦を和暦に
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("ja-JP");
            System.Globalization.JapaneseCalendar cal = new System.Globalization.JapaneseCalendar();
            culture.DateTimeFormat.Calendar = cal;

            DateTime wtime;
            try
            {
                // DateTime.Parse uses the current culture. Unparsable or null input returns an
                // empty string, not the original text.
                wtime = DateTime.Parse(pDate);
            }
            catch
            {
                return "";
            }
            rtn = wtime.ToString("ggyy年MM月dd日", culture);

            return rtn;

        }

        public static string get和暦h(string pDate, string pformat)
        {

            string rtn = "";

            
            DateTime wtime;
            try
            {
                wtime = DateTime.Parse(pDate);
            }
            catch
            {
                return "";
            }

            // Any format other than the two handled leaves rtn empty.
            switch (pformat)
            {
                case "gyy.M.d":
                    rtn = mmDatetime.mmDatetimeUtils.mmTo和暦日付_略称(wtime);
                    break;

                case "gyy年MM月":

                    string wHjpnyear=mmDatetime.mmDatetimeUtils.mmTo和暦日付_略称(wtime);
                    string wJPNG="";
                    if (wHjpnyear.Length > 0)
                    {
                        // Only the first character of the abbreviated era date is kept as the era
                        // mark.
                        wJPNG = wHjpnyear.Substring(0, 1);
                    }

                    string[] wDateA = mmDatetime.mmDatetimeUtils.mmTo和暦日付(wtime).Split(new char[] { '月' });
                    if (wDateA.Length > 0)
                    {
                        if (wDateA[0].Length > 2)
                        {
                            // Takes the text before the first 月 in the full era date, drops its
                            // first two characters and appends 月. If that text were ab05年03, the
                            // result is the era mark plus 05年03月. With two or fewer characters,
                            // rtn stays empty.
                            rtn = string.Format("{0}{1}月",wJPNG, wDateA[0].Substring(2, wDateA[0].Length - 2));
                        }
                    }
                    break;

            }

            return rtn;

        }

        public static bool IsNumeric(string stTarget)
        {
          double dNum;
          // NumberStyles.Any with a null provider accepts current-culture forms such as thousands
          // separators, currency symbols, parentheses and exponents. Null gives false.
          return double.TryParse(stTarget,
                 System.Globalization.NumberStyles.Any,
                 null,
                 out dNum);
        }
        public static bool IsNumeric(object oTarget)
        {
          // A null argument throws when ToString is called.
          return IsNumeric(oTarget.ToString());
        }

        public static string 眼底変換(string pvalue)
        {
            string mstr = "";

            // Codes "1" to "5" become one less, "0" to "4". Other input is returned as is.
            mstr = pvalue;
            switch (pvalue)
            {
                case "1":
                    mstr = "0";
                    break;
                case "2":
                    mstr = "1";
                    break;
                case "3":
                    mstr = "2";
                    break;
                case "4":
                    mstr = "3";
                    break;
                case "5":
                    mstr = "4";
                    break;
            }
           
            return mstr;

        }

        public static string egfr変換(string pvalue)
        {
            // Returns its input unchanged.
            return pvalue;
        }

        public static string 尿糖尿蛋白変換(string pvalue)
        {
            string mstr = "";

            // Code "1" gives "-", "2" gives "±", and "3" to "8" give one to six plus signs.
            mstr = pvalue;
            switch (pvalue)
            {
                case "1":
                    mstr = "-";
                    break;
                case "2":
                    mstr = "±";
                    break;
                case "3":
                    mstr = "+";
                    break;
                case "4":
                    mstr = "++";
                    break;
                case "5":
                    mstr = "+++";
                    break;
                case "6":
                    mstr = "++++";
                    break;
                case "7":
                    mstr = "+++++";
                    break;
                case "8":
                    mstr = "++++++";
                    break;


            }

            return mstr;

        }


        public static string 変換45(string pvalue,int pnumber)
        {

            string mstr = "";
            double fNum,fNum2;
            string mod="";
            // mod becomes "." followed by pnumber zeros. It stays empty when pnumber is 0 or less,
            // so the format then has no decimal part.
            for (int i = 1; i <= pnumber; i++)
                mod += "0";

            if(!string.IsNullOrEmpty(mod))
               mod ="."+mod;

            mstr = pvalue;

            if (!IsNumeric(pvalue))
               return mstr;

            // The text is parsed as a float, so values beyond about seven significant digits lose
            // precision before rounding.
            fNum = float.Parse(mstr);
            // Halves round away from zero: "2.5" with pnumber 0 gives "3", "-2.5" gives "-3", and
            // "3" with pnumber 2 gives "3.00". Math.Round throws if pnumber is negative or above
            // 15.
            fNum2 = Math.Round(fNum, pnumber, MidpointRounding.AwayFromZero);
            mstr = fNum2.ToString("#0" + mod);

            return mstr;
        }

        public static string 変換45k(string pvalue, int pnumber)
        {
            string mstr = "";

            // Returns the input unchanged, and pnumber is not used.
            mstr = pvalue;
            return mstr;
        }

        /// <summary>
        /// 桁数変換
        /// </summary>
        public static string 桁数変換(string pvalue, int pnumber)
        {

            string mstr = "";
            float fNum,wnum;
            string mod = "";

            string ww = "";
            string wwx = "";
            string wwk = "";

            for (int i = 1; i <= pnumber; i++)
                mod += "0";

            if (!string.IsNullOrEmpty(mod))
                mod = "." + mod;

            mstr = pvalue;

            if (!IsNumeric(pvalue))
                return mstr;

            fNum = float.Parse(pvalue);
            mstr = fNum.ToString();
            String[] wList = new String[0];
            wList = mstr.Split('.');
            int k = wList.GetLength(0);
            // When the float's text already has at least pnumber decimals it is returned without
            // rounding, so "1.2345" with 2 stays "1.2345".
            if (k > 1)
            {
                wwk = wList[1].ToString();
                k = wwk.Length;
                if (k >= pnumber)
                {
                    return mstr;
                }

            }
            wnum = float.Parse(mstr);
            ww = wnum.ToString();
            // Whole numbers get the zeros appended, so "5" with 2 becomes "5.00". A shorter
            // fraction is reformatted, so "1.5" becomes "1.50". "5.0" parses to 5 and so also ends
            // as "5.00".
            if (ww.Contains(".") == false) ww += mod;
            else
            {
                fNum = float.Parse(ww);
                ww = fNum.ToString("#0" + mod);
            }
            return ww;
        }
    }
}
