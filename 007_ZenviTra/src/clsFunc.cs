/*
 * Static helpers that the report code uses to turn database values and codes into display text.
 * The sql* methods map DBNull to a default before parsing. The date methods render Western dates
 * in the Japanese era calendar. The remaining converters either translate coded answers into
 * symbols and labels, or pad and round numeric strings. Most converters return their input
 * unchanged when there is no mapping or the text is not numeric, so blanks and unknown codes pass
 * through as they are.
 */
using System;

namespace ZenviTra
{
    /// <summary>
    /// clsFunc の概要の説明です。
    /// </summary>
    internal class clsFunc
    {

        public static float sqlF(object pvalue)
        {
            // Only DBNull maps to 0. A null reference throws at ToString, and text that is not a
            // valid float throws FormatException from float.Parse.
            if (pvalue == System.DBNull.Value)
            {
                return 0;
            }
            else
            {
                return float.Parse(pvalue.ToString());
            }
        }
        public static int sqlInt(object pvalue)
        {
            // Follows the same rule as sqlF but parses as int, so a decimal string such as "130.5"
            // throws.
            if (pvalue == System.DBNull.Value)
            {
                return 0;
            }
            else
            {
                return int.Parse(pvalue.ToString());
            }
        }

        public static string sqlCstr(object pvalue)
        {
            // DBNull becomes the empty string, which callers use to test for a missing value.
            if (pvalue == System.DBNull.Value)
            {
                return "";
            }
            else
            {
                return pvalue.ToString();
            }
        }
        /// <summary>
        /// 和暦日付へ変換
        /// </summary>
        /// <param name="pDate"></param>
        /// <returns></returns>
        public static string chg和暦(string pDate)
        {
            string rtn = "";
            rtn = pDate;

            //和暦クラス
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ja-JP");
            System.Globalization.JapaneseCalendar jc = new System.Globalization.JapaneseCalendar();
            ci.DateTimeFormat.Calendar = jc;

            System.DateTime dt;
            try
            {
                // Parse uses the current culture. Unparseable input yields "" rather than an
                // exception, and the copy of pDate placed in rtn is discarded.
                dt = System.DateTime.Parse(pDate);
            }
            catch
            {
                return "";
            }
            rtn = dt.ToString("ggyy年MM月dd日", ci);

            return rtn;
        }

        /// <summary>
        /// Only the two pformat values below are handled. Any other format, or an unparseable date,
        /// returns "".
        /// </summary>
        public static string get和暦h(string pDate, string pformat)
        {
            string rtn = "";

            System.DateTime dt;
            try
            {
                dt = System.DateTime.Parse(pDate);
            }
            catch
            {
                return "";
            }
            switch (pformat)
            {
                case "gyy.M.d":
                    rtn = mmDatetime.mmDatetimeUtils.mmTo和暦日付_略称(dt);
                    break;

                // Builds the era initial plus the month from two library strings. It takes the
                // first character of the abbreviated form, then cuts the full form at its first 月,
                // drops that part's first two characters and re-appends 月. If the part before 月
                // has two characters or fewer, rtn stays "".
                case "gyy年MM月":
                    string wareki = mmDatetime.mmDatetimeUtils.mmTo和暦日付_略称(dt);
                    string year = "";
                    if (wareki.Length > 0)
                    {
                        year = wareki.Substring(0, 1);
                    }
                    string[] wkwarekyi = mmDatetime.mmDatetimeUtils.mmTo和暦日付(dt).Split('月');
                    if (wkwarekyi.Length > 0)
                    {
                        if (wkwarekyi[0].Length > 2)
                        {
                            rtn = System.Convert.ToString(year + wkwarekyi[0].Substring(2, wkwarekyi[0].Length - 2) + "月");
                        }
                    }
                    break;
            }
            return rtn;
        }

        public static bool IsNumeric(string stTarget)
        {
            double result;
            // NumberStyles.Any with a null provider accepts current-culture currency symbols,
            // thousands separators, parentheses, exponents and surrounding spaces. Empty or null
            // text returns false.
            return double.TryParse(stTarget, System.Globalization.NumberStyles.Any, null, out result);
        }

        public static bool IsNumeric(object oTarget)
        {
            // A null oTarget throws at ToString.
            return IsNumeric(oTarget.ToString());
        }

        public static string 眼底変換(string pvalue)
        {
            string rtn = "";
            rtn = pvalue;

            // Codes 1–5 shift down by one to the grades 0–4 listed in the comment below; for
            // example, "3" becomes "2". Anything else is returned unchanged.
            switch (pvalue)
            {
                //「0：Sco 0」 「１：Sco Ｉ」  「２：Sco ＩＩ」 「３：Sco ＩＩＩ」 「４：Sco ＩＶ」
                case "1": rtn = "0"; break;
                case "2": rtn = "1"; break;
                case "3": rtn = "2"; break;
                case "4": rtn = "3"; break;
                case "5": rtn = "4"; break;
            }
            return rtn;
        }

        public static string egfr変換(string pvalue)
        {
            string rtn = "";
            decimal dval;

            rtn = pvalue;

            if (IsNumeric(pvalue) == false) return rtn;

            // Rounds to one decimal with halves going away from zero, then formats through double,
            // so trailing zeros drop. For example, "45.25" gives "45.3" and "60.04" gives "60".
            dval = decimal.Parse(rtn, System.Globalization.NumberStyles.Any);
            rtn = ((double)System.Math.Round(dval, 1, MidpointRounding.AwayFromZero)).ToString();
            return rtn;
        }

        public static float egfrグラフ表示用整理(string pvalue)
        {
            float rtn = 0;

            if (IsNumeric(pvalue) == false) return rtn;

            float val = float.Parse(pvalue);

            // Negative values collapse to -1, the value clsArGraph.doHandle draws as an empty
            // point, while non-numeric text gives 0. For example, "-3" gives -1 and "abc" gives 0.
            if ( val < 0 )
                rtn = -1 ;
            else
                rtn = val;
            
            return rtn;
        }


        public static string メタボリックシンドローム変換(string pvalue)
        {
            string rtn = "";
            rtn = pvalue;

            // Maps the three codes to 未判定, 無し and あり; other text passes through.
            switch (rtn)
            {
                //２００８仕様時
                case "0":
                    rtn = "未判定";
                    break;
                case "-1":
                    rtn = "無し" ;
                    break;
                case "1" :
                    rtn = "あり";
                    break ;

            }
            return rtn;
        }

        /// <summary>
        /// 数値桁数変換
        /// </summary>
        /// <param name="pvalue"></param>
        /// <returns></returns>
        public static string 桁数変換(string pvalue, int pnumber)
        {
            string rtn = "";

            const float デフォルト数 = 0f;
            float value = デフォルト数;
            float rvalue;

            string number_point = "";
            string str = "";
            string strsto = "";
            // number_point becomes the format suffix: pnumber 2 gives ".00", and pnumber 0 leaves
            // it empty.
            for (int i = 1; i <= pnumber; i++)
            {
                number_point += "0";
            }
            if (string.IsNullOrEmpty(number_point) != true)
                number_point = "." + number_point;
            //マイナス値を考慮し、floatへ変換
            rtn = pvalue;

            //2007/12/25 空白対応
            if (IsNumeric(pvalue) == false) return rtn; //数値一致、引数IsNumericで確認


            rvalue = float.Parse(pvalue);

            // A value that already has at least pnumber decimals is returned as the float prints
            // it, without rounding; "1.234" with 2 stays "1.234". With pnumber 0, every decimal
            // value returns here.
            rtn = rvalue.ToString();
            string[] rArray = new string[0];
            rArray = rtn.Split('.');
            int rLength = rArray.GetLength(0);
            if (rLength > 1)
            {
                strsto = rArray[1].ToString();
                rLength = strsto.Length;
                if ((rLength >= pnumber))
                {
                    return rtn;
                }
            }


            value = float.Parse(rtn);

            str = value.ToString();
            // Whole numbers get the zeros appended, so "3" becomes "3.00". Shorter decimals are
            // reformatted with #0 plus the suffix, so "0.1" becomes "0.10".
            if (!str.Contains("."))
            {
                str += number_point;
            }
            else
            {
                rvalue = float.Parse( str ); 
                str = rvalue.ToString( "#0" + number_point );
            }

            return str;
        }

        /// <summary>
        /// 尿糖尿蛋白変換
        /// </summary>
        /// <param name="pvalue"></param>
        /// <returns></returns>
        public static string 尿糖尿蛋白変換(string pvalue)
        {
            string rtn = "";
            rtn = pvalue;

            // Codes 1–5 become full-width signs and codes 6–8 become runs of half-width plus
            // signs. Other codes pass through unchanged.
            switch (pvalue)
            {
                //「1 陰（－）」 「2 偽陽性（±）」  「3 弱陽性（＋）」 「4 中等度陽性（＋＋）」 「5 強陽性（＋＋＋）」
                case "1": rtn = "－"; break;
                case "2": rtn = "±"; break;
                case "3": rtn = "＋"; break;
                case "4": rtn = "＋＋"; break;
                case "5": rtn = "＋＋＋"; break;
                case "6": rtn = "++++"; break;
                case "7": rtn = "+++++"; break;
                case "8": rtn = "++++++"; break;


            }
            return rtn;
        }

        /// <summary>
        /// 指定桁数での四捨五入
        /// </summary>
        public static string 変換45(string pvalue, int pnumber)
        {
            string rtn = "";
            double val1;

            string number_point = "";

            for (int i = 1; i <= pnumber; i++)
            {
                number_point += "0";
            };

            if (string.IsNullOrEmpty(number_point) != true) number_point = "." + number_point;
            //マイナス値を考慮し、decimalへ変換
            rtn = pvalue;

            if (clsFunc.IsNumeric(pvalue) == false) return rtn;


            // Rounding is done in decimal, which holds the digits exactly, with halves going away
            // from zero. For example, "2.345" with 2 gives "2.35", and "2.5" with 0 gives "3".
            // pnumber must be between 0 and 28 for Math.Round.
            val1 = (double)Math.Round(decimal.Parse(rtn, System.Globalization.NumberStyles.Any), pnumber, MidpointRounding.AwayFromZero);
            rtn = val1.ToString("#0" + number_point);


            return rtn;
        }

    }
}
