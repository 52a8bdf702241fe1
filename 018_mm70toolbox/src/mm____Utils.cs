/*
 * Replaces the {table_共通} and {table_前年度} placeholders in SQL text with the group's table names.
 */
using mm50simple;
using System;
using System.Windows.Forms;

namespace mm70toolbox検索条件
{
    public class mm検索条件Utils
    {
        /// <summary>
        /// For example, dn.id 7 gives "mm50_d007_前年度_v".
        /// </summary>
        public static string sqlReplace(string sql, mm団体 dn)
        {
            string ret = sql.Replace("{table_共通}", dn.Tables.sql共通)
                .Replace("{table_前年度}", string.Format("mm50_d{0:000}_前年度_v", dn.id))
                ;
            return ret;
        }
    }

}
