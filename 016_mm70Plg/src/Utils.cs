/*
 * Static helpers for the risk-factor judgment. Two of them return view-creation SQL by calling
 * mmEng色付けルール with null arguments. The third loads an organization's judgment settings and reports
 * which countable risk factors are enabled.
 */
using mm50simple;
using mm70Plg判定.mm色付けルール;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace mm70Plg判定
{
    public class mm判定Utils
    {
        /// <summary>
        /// 危険因子判定基準参考値のsql！！！団体非対応！！！。
        /// </summary>
        /// <returns></returns>
        public static string getSqlCreateView危険因子判定基準値()
        {
            string sql = mmEng色付けルール.getSql危険因子判定基準値View(null, null);

            return sql;

        }

        public static string getSqlCreateView危険因子判定結果()
        {

            string sql = mmEng色付けルール.getSql危険因子判定結果View(null, null);

            return sql;

        }

        /// <summary>
        /// 危険因子、有効／無効一覧のゲット。
        /// </summary>
        /// <param name="dn"></param>
        public static Dictionary<string, bool> get危険因子有効一覧(mm団体 dn)
        {
            var mm設定 = new mm判定設定(dn);
            mm設定.doLoad();
            var ret = new Dictionary<string, bool>();

            // Every name in lst危険因子カウント対象 gets an entry. Names stored in the settings but absent
            // from that list are left out.
            foreach (var itm in mm判定_危険因子.lst危険因子カウント対象)
            {
                // True only when the name is present and its stored value is true; a missing name
                // yields false.
                ret[itm] = mm設定.危険因子カウント対象.ContainsKey(itm) &&
                            mm設定.危険因子カウント対象[itm];
            }

            return ret;
        }

    }
}
