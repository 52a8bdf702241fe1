/*
 * Builds the SQL that fetches one person's checkup rows from the shared table, newest date first,
 * and records which tracked items on each checkup date carry a judgment level of 4 or more. The
 * caller runs the query from Get個人 and passes the resulting DataTable to Set判定値, which fills
 * di判定色; Get判定値 then hands that dictionary out. Set判定値 never clears the dictionary, so repeated
 * calls pile up entries and overwrite matching keys. The class also has INI-file readers built on
 * the Win32 GetPrivateProfileString call and parse checks for dates and integers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace mm70Plg個人詳細
{
    public class mm70Plg個人詳細共通
    {
        /// <summary>
        /// Key is "&lt;実施年月日 of the row&gt;_&lt;item name&gt;"; value is the judgment level,
        /// always 4 or more.
        /// </summary>
        private Dictionary<string, int> di判定色 = new Dictionary<string, int>();
        /// <summary>
        /// Set判定値 reads only the keys, and this class never reads the "t" and "#" values. Each key
        /// names a result column whose judgment sits in the column with the same name plus a "SYS_"
        /// prefix.
        /// </summary>
        private Dictionary<string, string> lst判定付データ値 = new Dictionary<string, string>()
        {
            { "階層化","t"},
            { "保健指導","t"},
            { "血圧分類","t"},
            { "収縮期血圧","#"},
            { "拡張期血圧","#"},
            { "ＨｂＡ１ｃ_ＮＧＳＰ","#"},
            { "空腹時血糖","#"},
            { "随時血糖","#"},
            { "ＬＤＬコレステロール","#"},
            { "ＨＤＬコレステロール","#"},
            { "中性脂肪","#"},
            { "尿酸","#"},
            { "尿蛋白","t"},
            { "尿潜血","t"},
            { "尿糖","t"},
            { "ｅＧＦＲ","#"},
            { "腹囲","#"},
            { "ＢＭＩ","#"},
            { "ＡＳＴ","#"},
            { "ＡＬＴ","#"},
            { "γ－ＧＴ","#"},
            { "血色素量","#"},
            { "喫煙","t"},
            { "心電図所見","t"},
            { "ヘマトクリット","#"}
        };


        /// <summary>
        /// Fills two placeholders in a fixed query: first the table expression from
        /// dn.Tables.sql共通, then the person filter built by mm個人識別.sqlWhere個人識別 for mmID.
        /// </summary>
        public string Get個人(mm50simple.mm団体 dn, int mmID)
        {
            // Each SYS_ alias pairs with the result column that has the same name after the
            // prefix, which is the pairing Set判定値 relies on. When the matching medication flag is
            // 1, the value gets a '薬 ' prefix, and a null value becomes an empty string. The 階層化
            // step-4 code maps 1 to 7, 2 to 4 and anything else to 1, so only codes 1 and 2 reach
            // the threshold of 4. The 保健指導 line is commented out, so no SYS_保健指導 column exists and
            // Set判定値 skips that key.
            string sql = @"
                select
                    年度, 
                    個人_名前漢字,
                    個人_名前カナ,
                    個人_住所,
                    個人_分類１,
                    個人_分類２,
                    個人_分類３,
                    個人_年度末年齢,
                    身長,
                    実施年月日,
                    [階層化_結果],
                    [階層化_結果] as [階層化],
                    case [階層化_ステップ４] when 1 then 7 when 2 then 4 else 1 end as [SYS_階層化],
--                    [保健指導_実施時点コード_テキスト] as [保健指導],
                    体重,
                    [ＢＭＩ],
                    [危険因子_ＢＭＩ判定] as [SYS_ＢＭＩ],
                    腹囲,
                    [危険因子_腹囲判定] as [SYS_腹囲] ,
                    [血圧_分類],
                    血圧_分類 [血圧分類],
                    [危険因子_血圧分類判定] as [SYS_血圧分類] ,
                    isnull(case when 服薬１_血圧 = 1 then '薬 ' end, '') + isnull(cast(収縮期血圧 as varchar), '') as [収縮期血圧],
                    [危険因子_収縮期血圧判定] as [SYS_収縮期血圧] ,
                    isnull(case when 服薬１_血圧 = 1 then '薬 ' end, '') + isnull(cast(拡張期血圧 as varchar), '') as [拡張期血圧],
                    [危険因子_拡張期血圧判定] as [SYS_拡張期血圧] ,

                    isnull(case when 服薬３_脂質 = 1 then '薬 ' end, '') + isnull(cast(中性脂肪 as varchar), '') as [中性脂肪],
                    [危険因子_中性脂肪判定] as [SYS_中性脂肪] ,
                    isnull(case when 服薬３_脂質 = 1 then '薬 ' end, '') + isnull(cast(ＨＤＬコレステロール as varchar), '') as [ＨＤＬコレステロール],
                    [危険因子_ＨＤＬコレステロール判定] as [SYS_ＨＤＬコレステロール] ,
                    isnull(case when 服薬３_脂質 = 1 then '薬 ' end, '') + isnull(cast(ＬＤＬコレステロール as varchar), '') as [ＬＤＬコレステロール],
                    [危険因子_ＬＤＬコレステロール判定] as [SYS_ＬＤＬコレステロール] ,

                    isnull(case when 服薬２_血糖 = 1 then '薬 ' end, '') + isnull(cast(ＨｂＡ１ｃ_ＮＧＳＰ as varchar), '') as [ＨｂＡ１ｃ_ＮＧＳＰ],
                    [危険因子_ＨｂＡ１ｃ判定] as [SYS_ＨｂＡ１ｃ_ＮＧＳＰ] ,
                    isnull(case when 服薬２_血糖 = 1 then '薬 ' end, '') + isnull(cast([空腹時血糖] as varchar), '') as [空腹時血糖],
                    [危険因子_血糖判定] as [SYS_空腹時血糖] ,
                    isnull(case when 服薬２_血糖 = 1 then '薬 ' end, '') + isnull(cast([随時血糖] as varchar), '') as [随時血糖],
                    [危険因子_血糖判定] as [SYS_随時血糖] ,
                    [血清尿酸],
                    血清尿酸 [尿酸],
                    [危険因子_尿酸判定] as [SYS_尿酸] ,
                    [腎機能_ｅＧＦＲ] as [ｅＧＦＲ],
                    [危険因子_ｅＧＦＲ判定] as [SYS_ｅＧＦＲ] ,
                    [尿糖_テキスト],
                    [尿糖_テキスト] as [尿糖],
                    [危険因子_尿糖判定] as [SYS_尿糖] ,
                    [尿蛋白_テキスト],
                    [尿蛋白_テキスト] as [尿蛋白],
                    [危険因子_尿蛋白判定] as [SYS_尿蛋白] ,
                    [尿潜血_テキスト],
                    [尿潜血_テキスト] as [尿潜血],
                    [危険因子_尿潜血判定] as [SYS_尿潜血] ,

                    case [心電図所見の有無] when 1 then '○' when 2 then '―' end as [心電図所見],
                    case [喫煙] when 1 then '○' when 2 then '―' end [喫煙],
                    [心電図所見の有無_テキスト],
                    [眼底検査_キースワグナー分類_テキスト],
                    [眼底検査_シェイエ分類Ｈ_テキスト],
                    [眼底検査_シェイエ分類Ｓ_テキスト],
                    [眼底検査_ＳＣＯＴＴ分類_テキスト],
                    [ＡＳＴ],
                    [危険因子_ＡＳＴ判定] as [SYS_ＡＳＴ],
                    [ＡＬＴ],
                    [危険因子_ＡＬＴ判定] as [SYS_ＡＬＴ],
                    [γ－ＧＴ],
                    [危険因子_γ－ＧＴ判定] as [SYS_γ－ＧＴ],
                    [血清クレアチニン],
                    [血色素量],
                    [危険因子_血色素判定] as [SYS_血色素量],
                    [ヘマトクリット値],
                    [危険因子_ヘマトクリット判定] as [SYS_ヘマトクリット],
                    [赤血球数],
                    [腎機能_ｅＧＦＲ],
                    [メタボ_判定結果],
                    [危険因子_危険因子個数],
                    [脳心血管_リスク判定],
                    NULL [SYS_DUMMY]
                from 
                    %table_共通% 
                where 
                    %sql_個人識別%
                order by [実施年月日] desc
            ";

            sql = sql.Replace("%table_共通%", dn.Tables.sql共通);
            string sql個人識別 = mm50simple.mm個人識別.sqlWhere個人識別(dn, mmID);
            sql = sql.Replace("%sql_個人識別%", sql個人識別);
            return sql;
        }

        /// <summary>
        /// Win32 INI reader: it copies the value, or lpDefault when the key is absent, into
        /// lpReturnedString and returns the number of characters copied, never more than nSize.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        public static extern uint GetPrivateProfileString(
                 string lpAppName,
                 string lpKeyName,
                 string lpDefault,
                  StringBuilder lpReturnedString,
                 uint nSize,
                 string lpFileName);

        //日付型かを判定する関数
        public bool IsDate(string dateStr)
        {
            // The catch-all means any exception gives false, including null input and text that
            // the current culture cannot parse.
            bool flg = true;
            try
            {
                DateTime.Parse(dateStr);
            }
            catch
            {
                flg = false;
            }

            return flg;
        }

        //整数を判定する関数
        public bool Isint(string intStr)
        {

            // Decimals such as "12.5", values beyond the int range and null all give false.
            bool flg = true;
            try
            {
                int.Parse(intStr);
            }
            catch
            {
                flg = false;
            }

            return flg;
        }

        //----------------------------------------------
        //INIファイルの情報を取得する関数
        //----------------------------------------------
        public string FileReadIni(string iniFilePath, string section, string key)
        {
            // The buffer holds 1024 characters, and longer values come back truncated. A missing
            // key or section returns the empty default.
            StringBuilder result = new StringBuilder(1024);
            GetPrivateProfileString(section, key, "", result, Convert.ToUInt32(result.Capacity), iniFilePath);

            return result.ToString();
        }

        //----------------------------------------------
        //INIファイルの情報を取得する関数 数値で取得する
        //----------------------------------------------
        public int FileReadIniNumber(string iniFilePath, string section, string key)
        {
            // Falls back to 0 when the value is absent or not an integer, so 0 cannot be told
            // apart from a stored "0".
            string str = "";
            int num = 0;

            str = FileReadIni(iniFilePath, section, key);

            //数値に変換
            try
            {
                num = int.Parse(str);
            }
            catch
            {
            }

            return num;
        }


        /// <summary>
        /// 判定値の作成
        /// </summary>
        /// <param name="dt"></param>
        public void Set判定値(DataTable dt)
        {
            // Rows are visited in table order, which is newest date first for the Get個人 query.
            foreach (DataRow dr in dt.Rows)
            {
                // The date text comes from the cell's ToString, so its format follows the current
                // culture; a DBNull date gives an empty prefix.
                string 実施年月日 = dr["実施年月日"].ToString();
                foreach (string key in lst判定付データ値.Keys)
                {
                    // Keys without a SYS_ column in this table are skipped. An example is 保健指導,
                    // whose column is commented out of the query.
                    if (dt.Columns.Contains("SYS_" + key))
                    {

                        int outVal = 0;
                        // A DBNull or non-numeric judgment becomes text that does not parse, so
                        // that item is ignored for the row.
                        if (int.TryParse(dr["SYS_" + key].ToString(), out outVal))
                        {
                            // Example: a row dated 2020/05/01 with SYS_尿酸 = 5 stores
                            // "2020/05/01_尿酸" → 5, while a level of 3 stores nothing.
                            if (4 <= outVal)
                            {
                                // The indexer overwrites, so when two rows share the same date
                                // text, the later row's level for that item wins.
                                di判定色[実施年月日 + "_" + key] = outVal;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the live dictionary rather than a copy, so later Set判定値 calls and any changes
        /// the caller makes affect the same object.
        /// </summary>
        public Dictionary<string, int> Get判定値()
        {
            return this.di判定色;
        }

    }
}
