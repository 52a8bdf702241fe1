/*
 * Builds SQL Server view definitions from a colouring rule. One view gives, for each checkup
 * record, a risk-level column per rule item; the other lists each risk-4 threshold with a
 * one-step-lower value. doUpdateView drops and recreates both views for a 団体, and the static
 * constructor defines the built-in standard rule that is used whenever no rule is passed.
 * getSql色付け項目 maps each item title to a source column and wraps it in a CASE. p turns the item's
 * conditions into WHEN branches, using only whitelisted operators and numbers formatted with the
 * invariant culture.
 */
using mm50simple;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace mm70Plg判定.mm色付けルール
{
    class mmEng色付けルール
    {
        /// <summary>
        /// Keyed by the title with any gender suffix removed. It gives the column the CASE reads.
        /// Titles not listed are used as the column name themselves; for example, 尿酸 reads [血清尿酸]
        /// while ＢＭＩ reads [ＢＭＩ].
        /// </summary>
        private static readonly Dictionary<string, string> di色付け判定列名対応表 = new Dictionary<string, string>
        {
              ["血糖_空腹時"] = "血糖",
              ["血糖_随時"] = "血糖",
              ["ｎｏｎ－ＨＤＬコレステロール"] = "LDLコレステロール",
              ["総コレステロール"] = "LDLコレステロール",
              ["糖負荷ＨｂＡ１ｃ"] = "ＨｂＡ１ｃ",
              ["尿酸"] = "血清尿酸",
              ["クレアチニン"] = "血清クレアチニン",
              ["微量アルブミン尿"] = "尿中アルブミンＣｒ補正値",
              ["眼底ＫＷ分類"] = "眼底検査_キースワグナー分類",
              ["眼底Ｈ"] = "眼底検査_シェイエ分類Ｈ",
              ["眼底Ｓ"] = "眼底検査_シェイエ分類Ｓ",
              ["ヘマトクリット"] = "ヘマトクリット値",
              ["血色素"] = "血色素量",
              ["赤血球"] = "赤血球数",
              ["階層化判定"] = "階層化_ステップ４",
              ["メタボリック判定"] = "メタボ_判定",
              ["血圧分類"] = "血圧_分類コード",
              ["収縮期血圧分類"] = "血圧_収縮期高血圧分類コード",
              ["脳心血管リスク層"] = "脳心血管_リスク層コード",
              ["脳心血管リスク判定"] = "脳心血管_リスク判定コード"
        };
        /// <summary>
        /// The id is padded to three digits, so id 7 gives mm70_d007_危険因子判定結果_v.
        /// </summary>
        private static string table_危険因子判定結果_v(int dnID) =>
            $"mm70_d{dnID:000}_危険因子判定結果_v";

        /// <summary>
        /// Same padding with an mm40 prefix; for example, id 12 gives mm40_d012_危険因子判定_基準値_v.
        /// </summary>
        private static string table_危険因子判定_基準値_v(int dnID) =>
            $"mm40_d{dnID:000}_危険因子判定_基準値_v";

        /// <summary>
        /// Set once by the static constructor; every caller gets this same object, including the
        /// dialogs that open it for editing.
        /// </summary>
        internal static mm70色付けルール mm色付けルール_標準 { get; private set; }

        /// <summary>
        /// dn must not be null. Both SQL texts are built before anything is dropped, so an invalid
        /// operator or value throws while the old views are still in place. Each view is dropped
        /// only if it exists, then created again.
        /// </summary>
        internal static void doUpdateView(mm団体 dn, mm70色付けルール rule)
        {
            string sql = getSql危険因子判定結果View(dn, rule);
            string sql2 = getSql危険因子判定基準値View(dn, rule);
            var oldname = table_危険因子判定結果_v(dn.id);
            if (mm40Database.ExistTable(oldname))
            {
                mm40Database.doSqlExec("drop view " + oldname);
            }
            mm40Database.doSqlExec(sql);

            var oldname2 = table_危険因子判定_基準値_v(dn.id);
            if (mm40Database.ExistTable(oldname2))
            {
                mm40Database.doSqlExec("drop view " + oldname2);
            }
            mm40Database.doSqlExec(sql2);
        }

        /// <summary>
        /// Only the rule named 標準ルール can need an update. A view rebuilt from the standard rule
        /// defined here has no クレアチニン_男性 row, because that item has no condition.
        /// </summary>
        internal static bool isNeedUpdate基準値ビュー(mm団体 dn, string ruleName)
        {
            if (ruleName != "標準ルール")
                return false;

            var sql = $"select count(*) from [{mmEng色付けルール.table_危険因子判定_基準値_v(dn.id)}]"
                + $" where [ルール名] = 'クレアチニン_男性' and [基準値] = 1.3";
            var cn = mm40Database.doSqlQueryValue(sql);
            // count(*) comes back boxed, and Equals(1) is true only for exactly one matching row.
            if (cn.Equals(1))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// In the template, the inner query joins checkup rows to result rows and adds one column
        /// per rule item. The outer query raises levels below 4 to 4 when the matching medication
        /// flag is 1. For example, with 服薬１_血圧 = 1 a systolic level of 2 becomes 4, while 5 stays
        /// 5. Blood glucose takes the larger of the fasting and random levels. Male and female
        /// columns are merged with isnull. The outer select names its columns directly, so the rule
        /// must produce every column it references, or the create view fails.
        /// </summary>
        internal static string getSql危険因子判定結果View(mm団体 dn = null, mm70色付けルール myRule = null)
        {
            string sql_view = @"
create view [{table_name}]
as
with mm判定結果
as
(
select
[健診_健診データ番号] as [危険因子_健診データ番号],
[服薬１_血圧], [服薬２_血糖], [服薬３_脂質],
{sql色付けルール}
from
   [{table_健診}] kn
   left outer join [{table_判定結果}] jg on kn.[健診_健診データ番号] = jg.[判定結果_健診データ番号]
)
select
[危険因子_健診データ番号],
case when [服薬１_血圧] = 1 and [危険因子_収縮期血圧判定] < 4 then 4  else [危険因子_収縮期血圧判定] end [危険因子_収縮期血圧判定],
case when [服薬１_血圧] = 1 and [危険因子_拡張期血圧判定] < 4 then 4  else [危険因子_拡張期血圧判定] end [危険因子_拡張期血圧判定],

case when [服薬３_脂質] = 1 and [危険因子_中性脂肪判定] < 4 then 4  else [危険因子_中性脂肪判定] end [危険因子_中性脂肪判定],
case when [服薬３_脂質] = 1 and [危険因子_ＨＤＬコレステロール判定] < 4 then 4  else [危険因子_ＨＤＬコレステロール判定] end [危険因子_ＨＤＬコレステロール判定],
case when [服薬３_脂質] = 1 and [危険因子_ＬＤＬコレステロール判定] < 4 then 4  else [危険因子_ＬＤＬコレステロール判定] end [危険因子_ＬＤＬコレステロール判定],
case when [服薬３_脂質] = 1 and [危険因子_ｎｏｎ－ＨＤＬコレステロール判定] < 4 then 4  else [危険因子_ｎｏｎ－ＨＤＬコレステロール判定] end [危険因子_ｎｏｎ－ＨＤＬコレステロール判定],
case when [服薬３_脂質] = 1 and [危険因子_総コレステロール判定] < 4 then 4  else [危険因子_総コレステロール判定] end [危険因子_総コレステロール判定],

case
    when [服薬２_血糖] = 1 and [危険因子_血糖_空腹時判定] < 4 and [危険因子_血糖_随時判定] < 4 then 4  
    else case when [危険因子_血糖_空腹時判定] > [危険因子_血糖_随時判定] then [危険因子_血糖_空腹時判定] else [危険因子_血糖_随時判定] end 
end [危険因子_血糖判定],
case when [服薬２_血糖] = 1 and [危険因子_ＨｂＡ１ｃ判定] < 4 then 4  else [危険因子_ＨｂＡ１ｃ判定] end [危険因子_ＨｂＡ１ｃ判定],
case when [服薬２_血糖] = 1 and [危険因子_糖負荷ＨｂＡ１ｃ判定] < 4 then 4  else [危険因子_糖負荷ＨｂＡ１ｃ判定] end [危険因子_糖負荷_ＨｂＡ１ｃ判定],

    [危険因子_ＡＳＴ判定],
    [危険因子_ＡＬＴ判定],
    [危険因子_γ－ＧＴ判定],
isnull([危険因子_腹囲_男性判定], [危険因子_腹囲_女性判定]) as [危険因子_腹囲判定],
    [危険因子_ＢＭＩ判定],
    [危険因子_尿酸判定],
isnull([危険因子_クレアチニン_男性判定], [危険因子_クレアチニン_女性判定]) as [危険因子_クレアチニン判定],
    [危険因子_尿蛋白判定],
    [危険因子_尿潜血判定],
    [危険因子_微量アルブミン尿判定],
    [危険因子_眼底ＫＷ分類判定],
    [危険因子_眼底Ｈ判定],
    [危険因子_眼底Ｓ判定],
    [危険因子_尿糖判定],
isnull([危険因子_体脂肪率_男性判定], [危険因子_体脂肪率_女性判定]) as [危険因子_体脂肪率判定],
isnull([危険因子_ヘマトクリット_男性判定], [危険因子_ヘマトクリット_女性判定]) as [危険因子_ヘマトクリット判定],
isnull([危険因子_血色素_男性判定], [危険因子_血色素_女性判定]) as [危険因子_血色素判定],
isnull([危険因子_赤血球_男性判定], [危険因子_赤血球_女性判定]) as [危険因子_赤血球判定],
    [危険因子_総蛋白判定],
    [危険因子_血清アルブミン判定],
    [危険因子_ｅＧＦＲ判定],
    [危険因子_階層化判定],
    [危険因子_メタボリック判定],
    [危険因子_血圧分類判定],
    [危険因子_収縮期血圧分類判定] as [危険因子_収縮期高血圧分類判定],
    [危険因子_脳心血管リスク層判定] as [危険因子_脳心血管_リスク層判定],
    [危険因子_脳心血管リスク判定]
from [mm判定結果]
";

            // Without a 団体, the table placeholders stay in the text, so the result cannot be run
            // as is.
            if (dn != null)
            {
                var table_name = $"mm70_d{dn.id:000}_危険因子判定結果_v";

                sql_view = sql_view.Replace("{table_name}", table_name);

                sql_view = sql_view
                    .Replace("{table_健診}", dn.Tables.sql健診データ)
                    .Replace("{table_判定結果}", dn.Tables.sql判定結果)
                    .Replace("@@@", "");
            }

            if (myRule == null)
            {
                myRule = mmEng色付けルール.mm色付けルール_標準;
            }

            var sqls = new List<string>();
            foreach (var cn2 in myRule.項目一覧)
            {
                var sql = getSql色付け項目(cn2);

                sqls.Add(sql);
            }

            // Each item becomes one select column, joined with commas into the {sql色付けルール} slot.
            var sqls2 = string.Join("," + System.Environment.NewLine, sqls.ToArray());
            sql_view = sql_view.Replace("{sql色付けルール}", sqls2);

            return sql_view;
        }

        /// <summary>
        /// Returns one select-list expression ending in "as [危険因子_&lt;Title&gt;判定]". Every CASE
        /// works the same way: the first matching condition gives its risk, otherwise a null value
        /// gives 0 and any other value gives 1.
        /// </summary>
        private static string getSql色付け項目(mm70色付け項目 rule)
        {
            string sql;
            var g = new { rule };
            #region 空腹時血糖
            // Before 年度 2018, only 空腹時血糖 is tested. From 2018, [採血時間(食後)] chooses the column: 2
            // tests 空腹時血糖 and 3 tests 随時血糖, both with this item's conditions, and any other code
            // gives 0.
            if (g.rule.Title == "血糖_空腹時")
            {
                sql = @"
case
  when [年度] < 2018  then 
    case {sqlWhens空腹時血糖} when [空腹時血糖] is null then 0 else 1 end
  else
    case
      when [採血時間(食後)] = 2 then case {sqlWhens空腹時血糖} when [空腹時血糖] is null then 0 else 1 end
      when [採血時間(食後)] = 3 then case {sqlWhens随時血糖} when [随時血糖] is null then 0 else 1 end
      else 0
    end
end";

                sql = sql.Replace("{sqlWhens空腹時血糖}", p("空腹時血糖", g.rule))
                         .Replace("{sqlWhens随時血糖}", p("随時血糖", g.rule));
            }
            #endregion
            #region 随時血糖
            else if (g.rule.Title == "血糖_随時")
            {
                // From 2018, only codes 1 and 4 are tested against 随時血糖; other codes give 0.
                sql = @"
case
  when [年度] < 2018 then 
    case {sqlWhens随時血糖} when [随時血糖] is null then 0 else 1 end
  else
    case
      when [採血時間(食後)] in (1,4) then case {sqlWhens随時血糖} when [随時血糖] is null then 0 else 1 end
      else 0
    end
end";

                sql = sql.Replace("{sqlWhens随時血糖}", p("随時血糖", g.rule));
            }
            #endregion
            #region 一般
            else
            {
                // The part before the first underscore names the column. A second part of 男性 or 女性
                // wraps the CASE so it has a value only when 個人_性別 is 1 or 2, and is NULL
                // otherwise. For example, 腹囲_男性 reads [腹囲] for 性別 1 only.
                var c列名 = g.rule.Title;

                var prefix = "";
                var suffix = "";
                var rk = g.rule.Title.Split('_');
                if (rk.Length > 1)
                {
                    c列名 = rk[0];
                    if (rk[1] == "男性")
                    {
                        prefix = "case when [個人_性別] = 1 then";
                        suffix = "end";
                    }
                    else if (rk[1] == "女性")
                    {
                        prefix = "case when [個人_性別] = 2 then";
                        suffix = "end";
                    }
                }

                if (di色付け判定列名対応表.ContainsKey(c列名))
                {
                    c列名 = di色付け判定列名対応表[c列名];
                }

                var whens = p(c列名, g.rule);

                // For example, 尿酸 with ">= 7.1, risk 4" gives " case when [血清尿酸] >= 7.1 then 4
                // when [血清尿酸] is null then 0 else 1 end ". Closing brackets are doubled so the
                // name stays inside its brackets.
                sql = prefix + @" case " + whens + @" when [" + c列名.Replace("]", "]]") + @"] is null then 0 else 1 end " + suffix;
            }
            #endregion

            sql += " as [危険因子_" + g.rule.Title.Replace("]", "]]") + "判定]";
            // Titles already ending in 判定 would get 判定判定; for example, 階層化判定 becomes [危険因子_階層化判定].
            sql = sql.Replace("判定判定]", "判定]");
            return sql;
        }

        /// <summary>
        /// Emits one row per Risk 4 condition of every item: the rule name, the threshold, and the
        /// threshold minus a step. The step comes from dt by full title and defaults to 1. For
        /// example, ＡＳＴ &gt;= 31 gives 31 and 30, and 尿酸 &gt;= 7.1 gives 7.1 and 7.0.
        /// </summary>
        internal static string getSql危険因子判定基準値View(mm団体 dn = null, mm70色付けルール myRule = null)
        {
            var dt = new Dictionary<string, decimal>
            {
                ["腹囲_男性"] = 0.1M,
                ["腹囲_女性"] = 0.1M,
                ["ＨｂＡ１ｃ"] = 0.1M,
                ["ＢＭＩ"] = 0.1M,
                ["尿酸"] = 0.1M,
                ["糖負荷ＨｂＡ１ｃ"] = 0.1M,
                ["クレアチニン"] = 0.1M,
                ["ｅＧＦＲ"] = 0.1M,
                ["微量アルブミン尿"] = 0.1M,
                ["体脂肪率_男性"] = 0.1M,
                ["体脂肪率_女性"] = 0.1M,
                ["ヘマトクリット"] = 0.1M,
                ["血色素"] = 0.1M,
                ["総蛋白"] = 0.1M,
                ["ヘマトクリット_男性"] = 0.1M,
                ["ヘマトクリット_女性"] = 0.1M,
                ["血色素_男性"] = 0.1M,
                ["血色素_女性"] = 0.1M,
                ["血清アルブミン"] = 0.1M,
                ["クレアチニン_男性"] = 0.01M,
                ["クレアチニン_女性"] = 0.01M
            };

            if (myRule == null)
            {
                myRule = mmEng色付けルール.mm色付けルール_標準;
            }

            var lst = new List<string>();
            foreach (var cn2 in myRule.項目一覧)
            {
                foreach (var cn3 in cn2.lst条件.Where(cn4 => cn4.Risk == 4))
                {
                    var cn5 = dt.ContainsKey(cn2.Title) ? dt[cn2.Title] : 1M;
                    var cn基準値 = System.Convert.ToDecimal(cn3.v);
                    var cn以下表記 = cn基準値 - cn5;

                    // Titles containing ＨｂＡ１ｃ have the value converted with HbA1c換算.toJDS first,
                    // and the step is subtracted after the conversion.
                    if (cn2.Title.Contains("ＨｂＡ１ｃ"))
                    {
                        var dbl = HbA1c換算.toJDS(System.Convert.ToDouble(cn3.v));
                        cn基準値 = System.Convert.ToDecimal(dbl);
                        cn以下表記 = cn基準値 - cn5;
                    }

                    // Single quotes are doubled so the title stays a valid SQL string literal.
                    var cnTitle = cn2.Title.Replace("'", "''");
                    var s = $"select '{cnTitle}' as [ルール名], cast({cn基準値} as float) as [基準値], cast({cn以下表記} as float) as [基準値_以下表記]";
                    lst.Add(s);
                }
            }

            string sql_view = "create view [{table_name}] as {unions}";

            if (dn != null)
            {
                string table_name = table_危険因子判定_基準値_v(dn.id);

                sql_view = sql_view.Replace("{table_name}", table_name);
            }
            // The rows are joined with union, which also removes rows that are exactly the same.
            sql_view = sql_view.Replace("{unions}", string.Join("\nunion\n", lst.ToArray()));

            return sql_view;
        }

        /// <summary>
        /// Shorthand for the common case where a value at or above v gives level 4.
        /// </summary>
        private static mm70色付け条件 Rsk_GE_4(object v) => new mm70色付け条件(">=", v, 4);
        private static mm70色付け条件 Risk(string op, object v, int rk) => new mm70色付け条件(op, v, rk);

        /// <summary>
        /// One item per title that the result view reads. The Risk 4 thresholds are the ones the
        /// judgement SQL of this plug-in uses for the same items (the 階層化 判定値 level 1, the
        /// メタボ waist and the 脳心血管 organ-damage limits), and 尿酸 is 007's "&gt; 7". A limit
        /// written there as "&gt;" or "&lt;=" is given in the rule's two operators at the value's
        /// 0.1 step. Items for which the code shows no threshold have no condition.
        /// </summary>
        static mmEng色付けルール()
        {
            // An item with an empty condition list gets no WHEN branch from p, so its column gives
            // only 0 for null and 1 otherwise. For example, 総コレステロール reads [LDLコレステロール] this way.
            mm色付けルール_標準 = new mm70色付けルール
            {
                Name = "標準ルール",
                種別 = mm種別_e.標準,
                項目一覧 = new List<mm70色付け項目>
                {
                    new mm70色付け項目("収縮期血圧", Rsk_GE_4(130)),
                    new mm70色付け項目("拡張期血圧", Rsk_GE_4(85)),
                    new mm70色付け項目("中性脂肪", Rsk_GE_4(150)),
                    new mm70色付け項目("ＨＤＬコレステロール", Risk("<", 40, 4)),
                    new mm70色付け項目("ＬＤＬコレステロール", Rsk_GE_4(120)),
                    new mm70色付け項目("ｎｏｎ－ＨＤＬコレステロール", Rsk_GE_4(150)),
                    new mm70色付け項目("総コレステロール"),
                    new mm70色付け項目("血糖_空腹時", Rsk_GE_4(100)),
                    new mm70色付け項目("血糖_随時", Rsk_GE_4(100)),
                    new mm70色付け項目("ＨｂＡ１ｃ", Rsk_GE_4(5.6M)),
                    new mm70色付け項目("糖負荷ＨｂＡ１ｃ"),
                    new mm70色付け項目("ＡＳＴ", Rsk_GE_4(31)),
                    new mm70色付け項目("ＡＬＴ", Rsk_GE_4(31)),
                    new mm70色付け項目("γ－ＧＴ", Rsk_GE_4(51)),
                    new mm70色付け項目("腹囲_男性", Rsk_GE_4(85)),
                    new mm70色付け項目("腹囲_女性", Rsk_GE_4(90)),
                    new mm70色付け項目("ＢＭＩ", Rsk_GE_4(25)),
                    new mm70色付け項目("尿酸", Rsk_GE_4(7.1M)),
                    new mm70色付け項目("クレアチニン_男性"),
                    new mm70色付け項目("クレアチニン_女性"),
                    new mm70色付け項目("尿蛋白", Rsk_GE_4(2)),
                    new mm70色付け項目("尿潜血", Rsk_GE_4(3)),
                    new mm70色付け項目("微量アルブミン尿", Rsk_GE_4(30)),
                    new mm70色付け項目("眼底ＫＷ分類", Rsk_GE_4(3)),
                    new mm70色付け項目("眼底Ｈ", Rsk_GE_4(3)),
                    new mm70色付け項目("眼底Ｓ"),
                    new mm70色付け項目("尿糖"),
                    new mm70色付け項目("体脂肪率_男性"),
                    new mm70色付け項目("体脂肪率_女性"),
                    new mm70色付け項目("ヘマトクリット_男性"),
                    new mm70色付け項目("ヘマトクリット_女性"),
                    new mm70色付け項目("血色素_男性", Risk("<", 13.1M, 4)),
                    new mm70色付け項目("血色素_女性", Risk("<", 12.1M, 4)),
                    new mm70色付け項目("赤血球_男性"),
                    new mm70色付け項目("赤血球_女性"),
                    new mm70色付け項目("総蛋白"),
                    new mm70色付け項目("血清アルブミン"),
                    new mm70色付け項目("ｅＧＦＲ", Risk("<", 60, 4)),
                    new mm70色付け項目("階層化判定"),
                    new mm70色付け項目("メタボリック判定"),
                    new mm70色付け項目("血圧分類"),
                    new mm70色付け項目("収縮期血圧分類"),
                    new mm70色付け項目("脳心血管リスク層"),
                    new mm70色付け項目("脳心血管リスク判定"),
                }
            };
        }

        public mmEng色付けルール()
        {
        }
        /// <summary>
        /// Conditions are sorted by Risk, highest first, because a SQL CASE stops at the first WHEN
        /// that matches. With "&gt;= 140 → 5" and "&gt;= 130 → 4", a value of 145 gives 5.
        /// Conditions with equal Risk keep their list order, and an empty list returns an empty
        /// string.
        /// </summary>
        static string p(string col, mm70色付け項目 rule)
        {
            var sqlCol = col.Replace("]", "]]");
            var sqls = rule.lst条件
                .OrderByDescending(x => x.Risk)
                .Select(cn => $"when [{sqlCol}] {getSql比較演算子(cn.op)} {getSql数値(cn.v)} then {cn.Risk}");

            var sql_when = string.Join(" ", sqls.ToArray());
            return sql_when;
        }

        /// <summary>
        /// Only these tokens are ever written as operators; anything else throws, which stops the
        /// view from being built.
        /// </summary>
        private static readonly string[] sql比較演算子一覧 = { "=", "<>", "!=", "<", "<=", ">", ">=", "!<", "!>" };

        private static string getSql比較演算子(object op)
        {
            // A null operator becomes "" and is rejected; surrounding spaces are trimmed, so " >=
            // " is accepted as ">=".
            var s = (System.Convert.ToString(op, CultureInfo.InvariantCulture) ?? "").Trim();
            if (!sql比較演算子一覧.Contains(s))
            {
                throw new System.ArgumentException("色付け条件の演算子が正しくありません: " + s);
            }
            return s;
        }

        /// <summary>
        /// Numbers are rewritten as invariant-culture decimals, so 7.1M is written as 7.1. A null
        /// value becomes 0, and text that cannot be converted throws.
        /// </summary>
        private static string getSql数値(object v) =>
            System.Convert.ToDecimal(v, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
    }
}
