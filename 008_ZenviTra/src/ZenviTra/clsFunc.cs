/*
 * Static helpers that turn database cell values into float, int or string with DBNull treated as
 * empty, convert date text to Japanese-era text through mmDatetimeUtils, test text for numeric
 * form, and map stored result codes of checkup items to display text. None of them keeps state;
 * each result depends only on the arguments, and the mapping methods return any input outside
 * their code table unchanged.
 */
using System;

namespace ZenviTra
{
    class clsFunc
    {
        /// <summary>
        /// DBNull gives 0; any other value is parsed from its ToString text with the current
        /// culture, so non-numeric text throws FormatException, and a null reference throws because
        /// null is not DBNull.
        /// </summary>
        public static float sqlF(object pvalue)
        {
            if (pvalue == System.DBNull.Value) return 0; else return float.Parse(pvalue.ToString());
        }
        /// <summary>
        /// Same rule as sqlF but parsed as int, so a stored value such as 3.5 throws instead of
        /// being rounded.
        /// </summary>
        public static int sqlInt(object pvalue)
        {
            if (pvalue == System.DBNull.Value) return 0; else return int.Parse(pvalue.ToString());
        }
        /// <summary>
        /// DBNull becomes the empty string; every other value keeps its ToString text.
        /// </summary>
        public static string sqlCstr(object pvalue)
        {
            if (pvalue == System.DBNull.Value) return ""; else return pvalue.ToString();

        }

        /// <summary>
        /// Text that DateTime.Parse rejects yields the empty string instead of an exception;
        /// otherwise the abbreviated era form from mmTo和暦日付_略称 is returned.
        /// </summary>
        public static string chg和暦(string pDate)
        {
            string sret = "";
            sret = pDate;

            //西暦を和暦に変更する
            DateTime cnvDate;
            try
            {
                cnvDate = DateTime.Parse(pDate);
            }
            catch
            {
                return "";
            }

            sret = mmDatetime.mmDatetimeUtils.mmTo和暦日付_略称(cnvDate);

            return sret;
        }

        /// <summary>
        /// Only the two format strings in the switch are handled; any other format, or a date that
        /// does not parse, returns the empty string.
        /// </summary>
        public static string get和暦h(string pDate,string pformat)
        {
            string sret = "";
            //西暦を和暦に変更する
            DateTime cnvDate;
            try
            {
                cnvDate = DateTime.Parse(pDate);
            }
            catch
            {
                return "";
            }
            switch (pformat)
            {
                case "gyy.M.d":
                    sret = mmDatetime.mmDatetimeUtils.mmTo和暦日付_略称(cnvDate);
                    break;
                // The era comes from the first character of the abbreviated form, and the year and
                // month come from the formal form cut at its first 月 with its first two characters
                // dropped. If the formal text were 平成31年4月1日, the part before 月 is 平成31年4,
                // dropping two characters leaves 31年4, and the result is that first character
                // followed by 31年4月.
                case "gyy年MM月":
                    //略称で取得
                    string ryakusyo=mmDatetime.mmDatetimeUtils.mmTo和暦日付_略称(cnvDate);
                    string gengou = "";
                    if (ryakusyo.Length > 0)
                    {
                        //先頭一文字目が元号の略称
                        gengou = ryakusyo.Substring(0, 1);
                    }
                    //正式名で取得
                    string[] wa年 = mmDatetime.mmDatetimeUtils.mmTo和暦日付(cnvDate).Split('月');
                    if (wa年.Length != 0)
                    {
                        // A part of two characters or fewer holds no year, so sret stays empty.
                        if (wa年[0].Length > 2)
                        {
                            //正式名 11(元号で使う２文字：平成・昭和) (1～9)年
                            sret = string.Format("{0}{1}月", gengou, wa年[0].Substring(2, wa年[0].Length - 2));
                        }
                    }
                    break;
            }

            return sret;
        }


        /// <summary>
        /// NumberStyles.Any with a null provider uses the current culture and accepts signs,
        /// thousands separators, currency symbols, parentheses and exponents, so (1,000) counts as
        /// numeric while empty text does not.
        /// </summary>
        public static bool IsNumeric(string stTarget)
        {
            double dNum;
            return Double.TryParse(stTarget,
                System.Globalization.NumberStyles.Any, null, out dNum);
        }

        // Check for Numeric.
        public static bool IsNumeric(object oTarget)
        {
            // ToString is called on the argument, so a null argument throws
            // NullReferenceException.
            return IsNumeric(oTarget.ToString());
        }
        /// <summary>
        /// 眼底検査シェイエ分類Ｈ、Ｓ文字変換　pvalue=現在の１～５を　0～4 に変換
        /// </summary>
        /// <param name="pvalue"></param>
        /// <returns></returns>
        public static string 眼底変換(string pvalue)
        {
            // Values outside 1 to 5, such as 0 or empty text, are returned as given.
            string ret = "";
            ret = pvalue;
            switch (pvalue)
            {
                case "1": ret = "0"; break;
                case "2": ret = "1"; break;
                case "3": ret = "2"; break;
                case "4": ret = "3"; break;
                case "5": ret = "4"; break;
            }

            return ret;
        }

        /// <summary>
        /// 1=－,2=±,3=＋,4=＋＋,5=＋＋＋,6=＋＋＋＋,7=＋＋＋＋＋,8=＋＋＋＋＋＋　を＋，－表示に変換
        /// </summary>
        /// <param name="pvalue"></param>
        /// <returns></returns>
        public static string 尿糖尿蛋白変換(string pvalue)
        {
            // Codes outside 1 to 8 are returned as given; for example 4 gives ＋＋ and 9 stays 9.
            string ret = "";
            ret= pvalue;
            switch (pvalue)
            {
                case "1": ret = "－"; break;
                case "2": ret = "±"; break;
                case "3": ret = "＋"; break;
                case "4": ret = "＋＋"; break;
                case "5": ret = "＋＋＋"; break;
                case "6": ret = "＋＋＋＋"; break;
                case "7": ret = "＋＋＋＋＋"; break;
                case "8": ret = "＋＋＋＋＋＋"; break;
            }

            return ret;
        }

/// <summary>
/// 腎機能（ｅＧＦＲ）は、値をそのまま表示する
/// </summary>
/// <param name="pvalue"></param>
/// <returns></returns>
        public static string egfr変換(string pvalue)
        {
            return pvalue;
        }
        /// <summary>
        /// メタボリック変換、テキスト表示結果を表示　該当しない場合は　そのままにする　（0＝未判定　-1=無し　1=あり）
        /// </summary>
        /// <param name="pvalue"></param>
        /// <returns></returns>
        public static string メタボリックシンドローム変換(string pvalue)
        {
            // Anything other than 0, -1 or 1 passes through unchanged; for example 2 stays 2.
            string ret = "";
            ret = pvalue;
            if (ret == "0") ret = "未判定";
            if (ret == "-1") ret = "無し";
            if (ret == "1") ret = "あり";
            
            return ret;
        }


        /// <summary>
        /// Passes the value through unchanged, whatever pnumber holds.
        /// </summary>
        public static string 変換45(string pvalue, int pnumber)
        {
                return pvalue;

        }
    }
  
}
