/*
 * Static helpers that turn database reader values, date text and code strings into printable
 * values. Reader converters map DBNull to 0 or an empty string, date helpers re-render parsed text
 * in the Japanese era calendar, and lookups swap fixed codes for marks. No state is shared, so
 * calls may come in any order.
 */
using mmDatetime;
using System;

namespace ZenviTra
{
  class clsFunc
  {
    /// <summary>
    /// datareaderから数値に変換
    /// </summary>
    /// <param name="pvalue">検査値</param>
    /// <returns>数値を返却</returns>
    public static float sqlF(object pvalue)
    {
      // Only DBNull counts as empty; other values are parsed from their text, so "abc" makes
      // float.Parse throw.
      if (pvalue == System.DBNull.Value)
        return 0;
      else
        return float.Parse(pvalue.ToString());
    }
    /// <summary>
    /// datareaderから数値に変換
    /// </summary>
    /// <param name="pvalue">検査値</param>
    /// <returns>数値を返却</returns>
    public static int sqlInt(object pvalue)
    {
      if (pvalue == System.DBNull.Value)
        return 0;
      else
        return int.Parse(pvalue.ToString());
    }

    /// <summary>
    /// datareaderから文字に変換
    /// </summary>
    /// <param name="pvalue">検査値</param>
    /// <returns>文字を返却</returns>
    public static string sqlCstr(Object pvalue)
    {
      if (pvalue == System.DBNull.Value)
        return "";
      else
        return pvalue.ToString();
    }

    /// <summary>
    /// 西暦→和暦に全角文字列で変換
    /// </summary>
    /// <param name="pDate"></param>
    /// <returns></returns>
    public static string chg和暦(string pDate)
    {
      string 返却日付 = "";
      返却日付 = pDate;

      // Switching the ja-JP calendar to JapaneseCalendar makes g print the era name and yy the
      // year within that era.
      System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ja-JP");
      System.Globalization.JapaneseCalendar jc = new System.Globalization.JapaneseCalendar();
      ci.DateTimeFormat.Calendar = jc;

      DateTime dtdate;
      try
      {
        // Text the current culture cannot parse yields an empty string instead of an exception.
        dtdate = DateTime.Parse(pDate);
      }
      catch
      {
        return "";
      }
      //和暦を2文字化
      返却日付 = dtdate.ToString("ggyy年MM月dd日", ci);
      return 返却日付;
    }

    /// <summary>
    /// yyyy/mm/dd形式を一字略称和暦に変換
    /// </summary>
    /// <param name="pDate">対象日付</param>
    /// <param name="pformat">Gyy.M.d もしくはgyy年MM月</param>
    /// <returns></returns>
    public static string get和暦h(string pDate, string pformat)
    {
      string 返却文字列 = "";

      DateTime datDate;
      try
      {
        datDate = DateTime.Parse(pDate);
      }
      catch
      {
        return "";
      }
      // Matching is exact and case-sensitive; any other pformat returns an empty string.
      switch (pformat)
      {
        case "gyy.M.d":
          返却文字列 = mmDatetimeUtils.mmTo和暦日付_略称(datDate);
          break;
        case "gyy年MM月":
          string strgengo1 = mmDatetimeUtils.mmTo和暦日付_略称(datDate);
          string strgengo = "";
          // An empty abbreviated result leaves the era letter blank.
          if (strgengo1.Length > 0)
          {
            strgengo = strgengo1.Substring(0, 1);
          }

          // The full era text is cut at its first 月; that piece minus its first two characters
          // follows the era letter, then 月. A piece of two characters or fewer leaves the result
          // empty.
          string[] pstrDate1 = mmDatetimeUtils.mmTo和暦日付(datDate).Split('月');
          if (pstrDate1.Length > 0)
          {
            if (pstrDate1[0].Length > 2)
            {
              返却文字列 = String.Format("{0}{1}月", strgengo, pstrDate1[0].Substring(2, pstrDate1[0].Length - 2));
            }

          }
          break;

      }
      return 返却文字列;
    }

    /// <summary>
    /// 数値チェック Int32オーバーフローしないものはこれでも可
    /// </summary>
    /// <param name="stTarget"></param>
    /// <returns></returns>
    public static bool IsNumeric(string stTarget)
    {
      Double dNullable;
      // NumberStyles.Any accepts signs, group separators, currency symbols, exponents and
      // parentheses in the current culture, so "1e3" counts as numeric; null gives false.
      return Double.TryParse(stTarget, System.Globalization.NumberStyles.Any,
        null, out dNullable);
    }
    /// <summary>
    /// 数値チェック Int32オーバーフローしないものはこれでも可
    /// </summary>
    /// <param name="stTarget"></param>
    /// <returns></returns>
    public static bool IsNumeric(Object oTarget)
    {
      return IsNumeric(oTarget.ToString());
    }

    /// <summary>
    ///  ver7.0.0 (H18.11.15) 眼底検査をコードから文字に変換
    /// </summary>
    /// <param name="pvalue"></param>
    /// <returns></returns>
    public static string 眼底変換(string pvalue)
    {
      string 返却文字列 = "";

      返却文字列 = pvalue;
      // Codes 1 to 5 drop by one, so "3" becomes "2"; other values such as "9" pass through.
      switch (pvalue)
      {
        case "1":
          返却文字列 = "0";
          break;
        case "2":
          返却文字列 = "1";
          break;
        case "3":
          返却文字列 = "2";
          break;
        case "4":
          返却文字列 = "3";
          break;
        case "5":
          返却文字列 = "4";
          break;
      }
      // Null or empty input becomes a single space.
      if (string.IsNullOrEmpty(返却文字列))
        返却文字列 = " ";
      return 返却文字列;
    }
    /// <summary>
    /// 四捨五入して、小数点以下を出力、指定桁数が数値がない場合は空白で返却
    /// </summary>
    /// <returns></returns>
    public static string 変換45(string pvalue, int pnumber)
    {
      return pvalue;
    }
    /// <summary>
    /// 四捨五入して、小数点以下を出力、指定桁数が数値がない場合は空白で返却
    /// </summary>
    /// <returns></returns>
    public static float 変換45F(float pvalue, int pnumber)
    {
      Double pdobleval;
      string pstrchg = "";
      for (int i = 1; i <= pnumber; i++)
        pstrchg += "0";
      if (pstrchg !="")
        pstrchg = "." + pstrchg;

      // Rounds half away from zero, so 1.25 with pnumber 1 gives 1.3, not 1.2; pnumber outside 0
      // to 15 makes Math.Round throw.
      pdobleval = Math.Round(pvalue, (int)pnumber, MidpointRounding.AwayFromZero);
      return float.Parse(pdobleval.ToString());
    }

    /// <summary>
    /// 尿糖・尿蛋白をコードから記号に変換
    /// </summary>
    /// <param name="pvalue"></param>
    /// <returns></returns>
    public static string 尿糖尿蛋白変換(string pvalue)
    {
      string 返却文字列 = "";

      返却文字列 = pvalue;
      // Codes 1 to 8 give a full-width minus, ±, then one to six plus signs, so "5" yields "+++";
      // other values, null included, pass through.
      switch (pvalue)
      {
        case "1":
          返却文字列 = "－";
          break;
        case "2":
          返却文字列 = "±";
          break;
        case "3":
          返却文字列 = "+";
          break;
        case "4":
          返却文字列 = "++";
          break;
        case "5":
          返却文字列 = "+++";
          break;
        case "6":
          返却文字列 = "++++";
          break;
        case "7":
          返却文字列 = "+++++";
          break;
        case "8":
          返却文字列 = "++++++";
          break;

      }

      return 返却文字列;
    }
  }
}
