/*
 * Coronary heart disease judgement: getSql returns a T-SQL batch of two UPDATE statements on the
 * result table joined to the common table, with table names and the target condition filled in by
 * mmReplaceSql for the group. The first sets history and condition flags, five risk-factor flags,
 * a systolic pressure class and a total-cholesterol class, using LDL plus 80 when total
 * cholesterol is null. The second must run after it, because it sums those flags into a factor
 * count, picks a category from history, condition, sex and year-end age, and sets the LDL target
 * and an over-target flag.
 */
using System.Linq;
using mm50simple;

namespace mm70Plg判定
{
    /// <summary>
    /// 冠動脈疾患判定
    /// </summary>
    class mm判定_冠動脈 : mm判定Base
    {
        internal override string Title
        {
            get { return "冠動脈疾患"; }
        }

        // 2008年度以降方式
        // 上書き

        internal override string getSql(mm団体 dn, mm判定設定 setting)
        {
            // 2008年 / 学会 / 厚生

            string cmd = @"
declare @tc int;  -- 総コレ代用値

update [{table_判定結果}]
set
    [冠動脈_既往] = case when [既往歴２_心血管] = 1 then 1 else 0 end,
    [冠動脈_病態] = case when [服薬２_血糖] = 1 or [既往歴３_腎不全] = 1 or [既往歴１_脳血管] = 1 then 1 else 0 end,
    [冠動脈_因子_高血圧] = Case When [収縮期血圧] >= 140 Or [拡張期血圧] >= 90 Then 1 Else 0 End,
    [冠動脈_因子_喫煙] = Case When [喫煙] = 1 Then 1 Else 0 End,
    [冠動脈_因子_低ＨＤＬ] = Case When [ＨＤＬコレステロール] < 40 Then 1 Else 0 End,
    [冠動脈_因子_家族歴] = Case When [家族歴_（若）心筋梗塞・狭心症] = 1 Then 1 Else 0 End,
    [冠動脈_因子_耐糖能異常] = case when [空腹時血糖] < 126 and ([血糖_負荷１２０分] between 140 and 199) then 1 else 0 end,
    [冠動脈_血圧区分] = case when [収縮期血圧] >= 160 then 3 when [収縮期血圧] >= 140 then 2 when [収縮期血圧] >= 0 then 1 else 0 end,
	--
    @tc = ISNULL([総コレステロール], [ＬＤＬコレステロール] + 80),
	[冠動脈_総コレ区分] = case 
		when  @tc >= 260 then 6 
		when  @tc >= 240 then 5 
		when  @tc >= 220 then 4 
		when  @tc >= 200 then 3 
		when  @tc >= 180 then 2 
		when  @tc >= 0 then 1 
		else 0
	end,
    [冠動脈_総コレ代用値] = @tc
from
    [{table_判定結果}] jg
join
    [{table_共通}] [mm]
on
	jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号]
and
    ({sql判定対象条件});

declare @n int		-- 因子数
declare @cg int;	-- カテゴリ
declare @v int;		-- 目標値

update [{table_判定結果}]
set
@n =  jg.[冠動脈_因子_高血圧] +  jg.[冠動脈_因子_喫煙] +  jg.[冠動脈_因子_家族歴] +  jg.[冠動脈_因子_低ＨＤＬ] +  jg.[冠動脈_因子_耐糖能異常],
@cg = case 
    when jg.[冠動脈_既往] = 1 then 4
    when jg.[冠動脈_病態] = 1 then 3
    else
        case 
        when [個人_性別] = 1 and [個人_年度末年齢] between 30 and 49 then
            case 
            when @n >= 3 then 3
            when @n >= 1 then 2
            when @n >= 0 then 1
            end
        when [個人_性別] = 1 and [個人_年度末年齢] between 50 and 59 then
            case 
            when @n >= 2 then 3
            when @n >= 0 then 2
            end
        when [個人_性別] = 1 and [個人_年度末年齢] between 60 and 74 then
            case 
            when @n >= 1 then 3
            when @n >= 0 then 2
            end
        when [個人_性別] = 2 and [個人_年度末年齢] between 40 and 59 then
            case 
            when @n >= 2 then 2
            when @n >= 0 then 1
            end
        when [個人_性別] = 2 and [個人_年度末年齢] between 60 and 74 then
            case 
            when @n >= 2 then 3
            when @n >= 0 then 2
            end
        else
            0
        end
    end,
[冠動脈_カテゴリー] = case @cg
	when 1 then 'カテゴリーⅠ'
	when 2 then 'カテゴリーⅡ'
	when 3 then 'カテゴリーⅢ'
	when 4 then '２次予防'
	else '判定対象外'
end,
@v = case @cg
    when 4 then 100
    when 3 then 120
    when 2 then 140
    when 1 then 160
    else NULL
end,
[冠動脈_因子数] = @n,
[冠動脈_目標値_ＬＤＬ] = @v,
[冠動脈_目標値_ＬＤＬ_超過] = case
	when [ＬＤＬコレステロール] IS NULL or @v is NULL then 0
	when @v < [ＬＤＬコレステロール] then 1
	else 2
end
from
    [{table_判定結果}] jg
join
    [{table_共通}] [mm]
on
	jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号]
where
    ({sql判定対象条件});
";

            // パラメタ置換
            cmd = mmReplaceSql(cmd, dn);

            // Example: a man aged 55 with no history or condition, who smokes and has low HDL, has
            // 2 factors, category 3 (カテゴリーⅢ) and an LDL target of 120. An LDL of 130 then sets the
            // over-target flag to 1, 120 or less sets 2, and a null LDL sets 0. Sex or age outside
            // the listed bands gives category 0, 判定対象外 and a null target.
            return cmd;
        }
    }


}
