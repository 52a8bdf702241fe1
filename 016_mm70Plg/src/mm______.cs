/*
 * Metabolic syndrome judgement: getSql returns one batch that runs the same grading twice. One
 * pass writes the メタボ_ columns with an HbA1c fallback for glucose, and the other writes the
 * メタボ_学会_ columns without it. Each pass first flags visceral fat, lipids, blood pressure and
 * glucose from the joined checkup data. A statement on the result table alone then counts the
 * three risk flags and sets the factor string, the waist-only flag and the grade.
 */
using System;
using System.Linq;
using mm50simple;

namespace mm70Plg判定
{
    /// <summary>
    /// メタボリックシンドローム判定
    /// </summary>
    /// <remarks>
    /// 基本的には「KG309_プラグイン用_判定メタボ」だが、他団体・他方式も考慮した。
    /// ver1：20100621
    /// ver7(7.0.0)：20151222
    /// </remarks>
    class mm判定_メタボ : mm判定Base
    {
        internal override string Title
        {
            get { return "メタボリックシンドローム"; }
        }

        /// <summary>
        /// In the first pass, glucose falls back to HbA1c when fasting glucose is null or 0, at 5.5
        /// before the cut-off date in the SQL and 6.0 from it on. Visceral fat is decided by area
        /// when present, otherwise by waist, and is -1 when neither settles it.
        /// </summary>
        internal override string getSql(mm団体 dn, mm判定設定 setting)
        {
            // 2008年度以降版
            string sqlOld = @"
declare @cd1 int;
declare @n危険因子 int;

update
    [{table_判定結果}]
set
-- 2008年度以降版
[メタボ_内臓脂肪] = case
	when [内臓脂肪面積] >= 100 Then 1
	when [内臓脂肪面積] < 100 Then 0
	when ([個人_性別] = 1 And [腹囲] >= 85) Or ([個人_性別] = 2 And [腹囲] >= 90) Then 1 
	when [個人_性別] = 1 and [腹囲] < 85 then 0
	when [個人_性別] = 2 and [腹囲] < 90 then 0
	else -1
end,
[メタボ_脂質] = case
	when [中性脂肪] >= 150 Or [ＨＤＬコレステロール] < 40 or [服薬３_脂質] = 1 then 1
	else 0
end,
[メタボ_血圧] = case
	when [収縮期血圧] >= 130 Or [拡張期血圧] >= 85 or [服薬１_血圧] = 1 then 1
	else 0
end,
[メタボ_血糖] = case
	when [空腹時血糖] >= 110 Or [服薬２_血糖] = 1 then 1
	when ([空腹時血糖] is null Or [空腹時血糖] = 0) and [実施年月日] <  '2013/4/1' and  [ＨｂＡ１ｃ] >= 5.5 then 1
	when ([空腹時血糖] is null Or [空腹時血糖] = 0) and [実施年月日] >= '2013/4/1' and  [ＨｂＡ１ｃ] >= 6.0 then 1
	else 0
end
from
    [{table_判定結果}] jg
join
    [{table_共通}] mm
on
	jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号]
where
    ({sql判定対象条件});
";

            // 2008年度／学会／厚生
            // :20151225
            string sqlNew = @"
update
    [{table_判定結果}]
set
[メタボ_学会_内臓脂肪] = case
	when [内臓脂肪面積] >= 100 Then 1
	when [内臓脂肪面積] < 100 Then 0
	when ([個人_性別] = 1 And [腹囲] >= 85) Or ([個人_性別] = 2 And [腹囲] >= 90) Then 1 
	when [個人_性別] = 1 and [腹囲] < 85 then 0
	when [個人_性別] = 2 and [腹囲] < 90 then 0
	else -1
end,
[メタボ_学会_脂質] = case
	when [中性脂肪] >= 150 Or [ＨＤＬコレステロール] < 40 or [服薬３_脂質] = 1 then 1
	else 0
end,
[メタボ_学会_血圧] = case
	when [収縮期血圧] >= 130 Or [拡張期血圧] >= 85 or [服薬１_血圧] = 1 then 1
	else 0
end,
[メタボ_学会_血糖] = case
	when [空腹時血糖] >= 110 Or [服薬２_血糖] = 1 then 1
	else 0
end
from
    [{table_判定結果}] jg
join
    [{table_共通}] mm
on
	jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号]
where
    ({sql判定対象条件});
";

            // Grades: fat 0, or fat with no factors, gives 3 (非該当); one factor gives 2; two or
            // more give 1; fat -1 gives 4. For example, fat 1 with glucose 1, pressure 0 and lipid
            // 1 gives "糖○脂", a count of 2 and grade 1 (基準該当).
            string sqlSub = @"
update
    [{table_判定結果}]
set
@n危険因子 = [メタボ_学会_血糖] + [メタボ_学会_血圧] + [メタボ_学会_脂質],
[メタボ_学会_危険因子] = Case When [メタボ_学会_血糖] = 1 Then '糖' Else '○' End
      + Case When [メタボ_学会_血圧] = 1 Then '血' Else '○' End
      + Case When [メタボ_学会_脂質] = 1 Then '脂' Else '○' End,
[メタボ_学会_腹囲のみ] = Case When [メタボ_学会_内臓脂肪] = 1 And @n危険因子 = 0 then 1 else 0 End,
@cd1 = case
	When [メタボ_学会_内臓脂肪] = 0 Then 3
	when [メタボ_学会_内臓脂肪] = 1 And @n危険因子 = 0 Then 3
	when [メタボ_学会_内臓脂肪] = 1 And @n危険因子 = 1 Then 2
	when [メタボ_学会_内臓脂肪] = 1 And @n危険因子 >= 2 Then 1
	else 4
end,
[メタボ_学会_危険因子数]  = @n危険因子,
[メタボ_学会_判定] = @cd1,
[メタボ_学会_判定結果] = case @cd1
	When 1 Then '基準該当'
	when 2 Then '予備群該当'
	when 3 Then '非該当'
	when 4 Then '判定不能'
end
from
    [{table_判定結果}] jg
where
    ({sql判定対象条件});
";

            string cmdOld = sqlOld + sqlSub.Replace("[メタボ_学会_", "[メタボ_"); // 2008年度版にも適用
            string cmdNew = sqlNew + sqlSub;
            string cmd;
            // The variables are declared only in the first pass and T-SQL variables live for the
            // whole batch, so the older pass must stay first and the declarations must not be
            // repeated.
            cmd = cmdOld + cmdNew;

            // パラメタ置換
            cmd = mmReplaceSql(cmd, dn);

            return cmd;
        }
    }


}
