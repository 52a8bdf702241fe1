/*
 * Holds a group's judgement settings in memory and moves them to and from the group's own settings
 * table. The constructor binds the group and points the colouring-rule manager at the settings
 * folder. doLoad reads the settings table into the properties, and doSave writes them back, first
 * regenerating the colouring view when is色付けルール更新必要 has been set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;               // Directory, File, FileStream, MemoryStream

using System.Runtime.Serialization;                    // DataContractAttribute, DataMemberAttribute
using System.Runtime.Serialization.Json;               // DataContractJsonSerializer
using System.Windows.Forms;

using mm50simple;               // Debug

using static mm70Plg判定.mm判定設定;

namespace mm70Plg判定
{
    internal class mm判定設定
    {
        mm50simple.mm団体 mmActive団体;

        internal mm色付けルール.mmマイ色付けルール管理 mm色付けルール管理;

        internal bool do自動計算_ＬＤＬコレステロール { get; set; }
        internal bool do自動計算_ｎｏｎＨＤＬコレステロール { get; set; }
        internal bool do自動計算_ｅＧＦＲ { get; set; }
        internal mm腎機能_計算方法_e 腎機能_計算方法 { get; set; }

        internal mm50simple.実行環境.色設定.mm判定色_e 判定色 { get; set; }
        
        internal string sqlOn個人識別キー { get; set; }
 
        /// <summary>
        /// Only the keys matter: doLoad sets every listed name to true, and doSave writes the keys
        /// alone back as a comma list.
        /// </summary>
        internal Dictionary<string, bool> 危険因子カウント対象 { get; set; }
        internal string 色付けルール名 { get; set; }
        
        /// <summary>
        /// Write-only from outside. When true, doSave looks up the rule named by 色付けルール名 and
        /// rebuilds the group's colour view before saving.
        /// </summary>
        internal bool is色付けルール更新必要 { private get; set; }

        internal mm判定設定(mm50simple.mm団体 dn)
        {
            mmActive団体 = dn;

            mm色付けルール管理 = new mm色付けルール.mmマイ色付けルール管理()
            {
                myFolderPath = mm50simple.実行環境.フォルダ.設定フォルダ + @"\判定\危険因子判定"
            };
        }

        /// <summary>
        /// The group id is zero-padded to three digits, so id 7 gives mm70_d007_判定設定C.
        /// </summary>
        private string table_name { get { return string.Format(@"mm70_d{0:000}_判定設定C", mmActive団体.id); } }

        /// <summary>
        /// Reads only the first row of the settings table, so that table must hold at least one
        /// row. Flags stored as 1 become true; any other number becomes false.
        /// </summary>
        internal void doLoad()
        {
            sqlOn個人識別キー = mm50simple.mm個人識別.sqlOn個人識別キー(mmActive団体, "mm", "t0");

            var dt = mm50simple.mm40Database.doSqlQuery("select * from " + table_name);
            危険因子カウント対象 = new Dictionary<string, bool>();
            string s = Convert.ToString(dt.Rows[0]["危険因子カウント対象"]);
            foreach (string t in s.Split(','))
            {
                危険因子カウント対象[t] = true;
            }
            色付けルール名 = mm50simple.mm40Database.sqlCString(dt.Rows[0]["色付けルール"]);
            do自動計算_ｅＧＦＲ = mm50simple.mm40Database.sqlCInt(dt.Rows[0]["自動計算_ｅＧＦＲ"]) == 1;
            do自動計算_ＬＤＬコレステロール = mm50simple.mm40Database.sqlCInt(dt.Rows[0]["自動計算_ＬＤＬ"]) == 1;
            do自動計算_ｎｏｎＨＤＬコレステロール = mm50simple.mm40Database.sqlCInt(dt.Rows[0]["自動計算_ｎｏｎＨＤＬ"]) == 1;
            腎機能_計算方法 = (mm腎機能_計算方法_e)mm50simple.mm40Database.sqlCInt(dt.Rows[0]["自動計算_ｅＧＦＲ_計算方法"]);
            判定色 = (mm50simple.実行環境.色設定.mm判定色_e)mm50simple.mm40Database.sqlCInt(dt.Rows[0]["判定色"]);
        }

        internal void doSave()
        {
            if (is色付けルール更新必要)
            {
                var action = mm色付けルール管理.mmGet項目(色付けルール名);
                mm色付けルール.mmEng色付けルール.doUpdateView(mmActive団体, action);
            }

            int n1 = (int)判定色;
            // Single quotes are doubled because both text values are placed inside quoted SQL
            // literals.
            string s1 = string.Join(",", 危険因子カウント対象.Select(kv => kv.Key).ToArray()).Replace("'", "''");
            string s2 = (色付けルール名 ?? "").Replace("'", "''");
            int n2 = do自動計算_ＬＤＬコレステロール ? 1 : 0;
            int n3 = do自動計算_ｎｏｎＨＤＬコレステロール ? 1 : 0;
            int n4 = do自動計算_ｅＧＦＲ ? 1 : 0;
            int n5 = (int)腎機能_計算方法;


            string sql = @"
update [{table_name}] 
set 
    [自動計算_ＬＤＬ]  = {n1},
    [自動計算_ｎｏｎＨＤＬ] = {n2},
    [自動計算_ｅＧＦＲ] = {n3},
    [自動計算_ｅＧＦＲ_計算方法] = {n4},

    [判定色] = {v1},
    [危険因子カウント対象] = '{v2}',
    [色付けルール] = '{v3}'
";

            // Placeholder names do not match the variable names. {n1} receives the LDL flag (n2),
            // {n2} the non-HDL flag, {n3} the eGFR flag and {n4} the calculation method, so a
            // reorder here changes which column gets which value.
            sql = sql.Replace("{table_name}", table_name)
                .Replace("{v1}", n1.ToString())
                .Replace("{v2}", s1)
                .Replace("{v3}", s2)
                .Replace("{n1}", n2.ToString())
                .Replace("{n2}", n3.ToString())
                .Replace("{n3}", n4.ToString())
                .Replace("{n4}", n5.ToString())
                ;

            mm50simple.mm40Database.doSqlExec(sql);
        }

        internal enum mm腎機能_計算方法_e
        {
            mm年度末年齢 = 1,
            mm健診日年齢 = 2,
            mm年度末年齢_上書き = 11,
            mm健診日年齢_上書き = 12,
        }
    }
}
