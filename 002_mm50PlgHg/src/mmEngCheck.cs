/*
 * Builds one large T-SQL query that checks health-guidance records of a single checkup year, runs
 * it, and returns every problem found as a DataTable. The caller sets the fields first: mmActive団体
 * and mm健診年度 are read on every call, and the others narrow the set of guidance records. do集計 then
 * fills the query's brace placeholders with table names, an AND-joined filter and the year. Inside
 * the query, common table expressions gather the targets and their dated detail rows, turn each
 * rule into a flag or shortfall column, and union detail-level and person-level messages into one
 * list sorted by guidance ID.
 */
using mm50simple;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace mm50PlgHgチェック
{
    /// <summary>
    /// データベースの読込みや集計を提供するエンジン。検索結果はデータテーブルの形式で受け渡しを行う。
    /// </summary>
    internal class mmEngCheck
    {
        /// <summary>
        /// Supplies every table name substituted into the query; it is dereferenced without a null
        /// check, so it must be set before do集計.
        /// </summary>
        internal mm団体 mmActive団体;
        internal DateTime mm健診年度;
        /// <summary>
        /// When set, its Sql text goes into the filter unchanged as one AND term, so it must be a
        /// valid condition on the hov alias.
        /// </summary>
        internal Norrevo.Multimarker.Utils.mm50filter.mm名前付き条件 mm保健指導レベル { get; set; }
        /// <summary>
        /// Zero or negative means no filter; a positive value keeps only records with that guidance
        /// category code.
        /// </summary>
        internal int mm保健指導区分 { get; set; }
        internal String mmSql絞込み = "1=1";
        /// <summary>
        /// Positive value keeps only records whose first session was done by this implementer ID; 0
        /// disables the filter.
        /// </summary>
        internal int mm指導者 = 0;
        /// <summary>
        /// Positive value limits the check to one guidance record (hov.[SYS_ID]); mmPlugin passes
        /// it in from the host arguments.
        /// </summary>
        internal int mm保健指導ID = 0;

        /// <summary>
        /// Detail-level results keep the detail ID and label the row by 種別 (1 initial, 3 mid, 4 or
        /// 5 final, anything else continuing). Person-level results carry SYS_ID 0 and a null
        /// label, so within one guidance ID they sort ahead of detail rows with positive IDs. Each
        /// row is joined back to w_mm対象者 for level, category and name. People whose voucher number
        /// is null or empty are dropped in w_mm対象者 and never checked, and detail rows without an
        /// implementation date are dropped in w_mm明細.
        /// </summary>
        internal DataTable do集計()
        {
            // Shortfalls are computed as negative numbers and printed negated. For example, a
            // final-evaluation point total of 150 gives ckポイント -30 and the message reports 30
            // points short. With an initial session on 2018-04-01 and @mmMonths 3, the target date
            // is 2018-07-01, so a final on 2018-06-20 gives ck期間 -11 and "11日不足". The plan-point
            // CASE returns only the first failing branch, so a plan short both overall and in A
            // reports only the overall figure. For the voucher check, the third character '2'
            // passes only with category 1 or 4, '6' always passes, and any other value is
            // reported.
            String xSQL = @"
declare @mmYear int;
declare @mmMonths int;

set @mmYear = {yy};
set @mmMonths = case when @mmYear >= 2018 then 3 else 6 end;

with
w_mm対象者 as 
(
	select
		[SYS_ID] [保健指導ID],
		substring(hov.[保健指導レベル], 1, 1) [レベル],   --頭文字に変えるべき
		hov.[保健指導区分_頭文字] [区分],
		hov.個人_名前漢字 as [対象者] ,
		hov.[階層化_結果コード],
        hov.[保健指導区分コード],
        mm.[個人_利用券整理番号]
	from
		{table_保健指導一覧} hov
    left outer join [{table_健診}] mm on hov.[健診ID] = mm.[健診_健診データ番号]
	where
		[健診年度] = @mmYear
    and
        {sql絞込み} 
    and
        isnull([個人_利用券整理番号], '') <> ''
),

w_mm明細 as 
(
	select
		ms.*,
		tg.[対象者], 
		case when org.[番号] <> 5521111111 then 1 else 0 end [委託],
		tg.[階層化_結果コード],
        tg.[保健指導区分コード]
	from
		w_mm対象者 tg
	left outer join {table_明細} ms on tg.保健指導ID = ms.保健指導ID
	left outer join mm40_optHg_実施者 p on ms.[実施者] = p.id
	left outer join {table_保健指導機関} org on isnull(p.指導機関ID, 0) = org.id    
	where
		ms.[実施日] is not NULL
),

w_mm明細_初回_委託 as
(
	select
		ms.[id],
		case when isnull(ho.[指導コースID], 0) = 0 then 1 end [ck指導コース],
		case when mo.[体重] is null then 1 end [ck目標_体重],
		case when mo.[腹囲] is null then 1 end [ck目標_腹囲],
		case when mo.[削減量_１日] is null then 1 end [ck削減量_１日],
		case when mo.[削減量_運動] is null then 1 end [ck削減量_運動],
		case when mo.[削減量_食事] is null then 1 end [ck削減量_食事]
	from
		[w_mm明細] ms
	left outer join {table_目標} mo on ms.[ID] = mo.[保健指導明細ID]
    left outer join {table_保健指導} ho on ms.[保健指導ID] = ho.[ID]
	where
		([種別] = 1 and [委託] = 1)
),

w_mm明細_初回_計画上のポイント as
(
	select
		ms.[id],
		co.[ポイントＡ] + co.[ポイントＢ] - 180 as [ck計画上のポイント],
		co.[ポイントＡ] - 160 as [ck計画上のポイントＡ],
		case when @mmYear < 2013 then co.[ポイントＢ] - 20 else null end as [ck計画上のポイントＢ] -- {year}
	from
		[w_mm明細] ms
    left outer join {table_保健指導} ho on ms.[保健指導ID] = ho.[ID]
	join [mm40_optHg_コース見出し] co on ho.[指導コースID] = co.[id]
	where
		([種別] = 1 and ms.[保健指導区分コード] = 1 and ho.[指導コースID] is not null)
),

w_mm明細_中間委託_最終確認０ as
(
select
	case when [腹囲] is null then 1 end [ck腹囲],
	case when [体重] is null then 1 end [ck体重],
	case when [生活改善_食事] is null then 1 end [ck生活改善_食事],
	case when [生活改善_運動] is null then 1 end [ck生活改善_運動],
	*
from
	[w_mm明細]
where
	([種別] = 3 and [委託] = 1) or ([種別] in (4,5) and [確認回数] = 0)
),

w_mm明細_最終_ポイント as
(
	select
		ms.[ID], 
		case when hov.[ポイント] < 180 then hov.[ポイント] - 180 end [ckポイント],	-- 不足分はマイナス値
		case when hov.[ポイントＡ] < 160 then hov.[ポイントＡ] - 160 end [ckポイントA],
		case when hov.[実施年月日] <= '2013/3/31' and hov.[ポイントＢ] < 20 then hov.[ポイントＢ] - 20 end [ckポイントB]
	from [w_mm明細] ms
	left outer join {table_保健指導一覧} hov on ms.[保健指導ID] = hov.[SYS_ID]
	where 
		ms.[種別] in (4,5)		
    and
        -- ポイントをカウントするのは積極的支援（モデル実施のポイント不足は別のところでチェックする）
        ((@mmYear < 2018 and hov.[階層化_結果コード] = 1) or (@mmYear >= 2018 and hov.[保健指導区分コード] = 1))   
),

w_mm明細_期間 as
(
	select
		ms.[ID], 
		DATEDIFF(day, dateadd(month, @mmMonths, ms0.[実施日]), ms.[実施日]) as [ck期間] -- 期間不足ならマイナス値
	from [w_mm明細] ms
	left outer join [w_mm明細] ms0 on ms.[保健指導ID] = ms0.[保健指導ID] and ms0.[種別] = 1
	where 
		ms.[種別] in (4,5)
),

w_mm回数 as
(
    select
        [保健指導ID],
        count(case when ms.[種別] = 1 then 1 end) [初回],
        count(case when ms.[種別] = 3 then 1 end) [中間],
        count(case when ms.[種別] in (4,5) then 1 end) [最終],
        count(case when ms.[種別] = 2 then 1 end) [継続],
        count(*) [c]
	from [w_mm明細] ms
    group by ms.[保健指導ID]
),

[w_mm明細_初回支援形態_第３期] as
(
    select
        ms.[id], 
        case when bk.[保健指導明細ID] is null and not(ms.[支援形態] in (1,3, 11)) then 1 end [ck初回支援],
        case when bk.[保健指導明細ID] is not null and not(bk.[支援形態] in (1,3, 11)) then 1 end [ck初回１支援],
        case when bk.[保健指導明細ID] is not null and not(ms.[支援形態] in (1,3, 4,6, 11)) then 1 end [ck初回２支援]        
    from [w_mm明細] ms
    left join {table_保健指導初回分割} bk on ms.[id] = bk.[保健指導明細ID]
    where
        ms.[種別] = 1 and @mmYear >= 2018
),

[w_mm明細_モデル実施](id, ck) as
(
    select [ID], 1      -- 条件未達でポイントも不足
    from [w_mm明細] ms
    left join {table_保健指導一覧} hov on ms.[保健指導ID] = hov.[SYS_ID]
    where
        @mmYear >= 2018
    and
        hov.[保健指導区分コード] = 4 and hov.[モデル実施_追加支援終了] = 2 and ms.[種別] in (4,5)
),

[w_mm明細_支援順序] as 
(
    select [保健指導ID], 
        min(case when [種別] in (4,5) then [実施日] end) [最終評価日],
        max(case when [種別] in (2,3) then [実施日] end) [継続支援日]
    from [w_mm明細]
    group by [保健指導ID]
    having
        min(case when [種別] in (4,5) then [実施日] end) <  max(case when [種別] in (2,3) then [実施日] end)
),

w_明細チェック結果(id, msg) as
(
-- 初回面接
select [ID], '「保健指導コース」が未登録です。' from w_mm明細_初回_委託 where [ck指導コース] = 1
union all
select [ID], '「腹囲の目標値」が未登録です。' from w_mm明細_初回_委託 where [ck目標_腹囲] = 1
union all
select [ID], '「体重の目標値」が未登録です。' from w_mm明細_初回_委託 where [ck目標_体重] = 1
union all
select [ID], '「１日分の削減エネルギー量」が未登録です。' from w_mm明細_初回_委託 where [ck削減量_１日] = 1
union all
select [ID], '「運動による削減エネルギー量」が未登録です。' from w_mm明細_初回_委託 where [ck削減量_運動] = 1
union all
select [ID], '「食事による削減エネルギー量」が未登録です。' from w_mm明細_初回_委託 where [ck削減量_食事] = 1
union all
select [ID], '支援形態が「個別支援Ａ」「グループ支援」でありません。' from w_mm明細 where @mmYear < 2018 and [種別] = 1 and not ([支援形態] in (1,3)) 
union all
select [id], '支援形態が「個別支援Ａ」「グループ支援」「遠隔面接」でありません。' from [w_mm明細_初回支援形態_第３期] where [ck初回支援] = 1
union all
select [id], '（初回①）支援形態が「個別支援Ａ」「グループ支援」「遠隔面接」でありません。' from [w_mm明細_初回支援形態_第３期] where [ck初回１支援] = 1
union all
select [id], '（初回②）支援形態が「支援Ａ」でありません。' from [w_mm明細_初回支援形態_第３期] where [ck初回２支援] = 1

union all
select [ID],
	case
	 when [ck計画上のポイント] < 0 then  '計画上のポイントが足りません(全体で' + cast(- [ck計画上のポイント] as varchar) + 'ポイント不足)'
	 when [ck計画上のポイントＡ] < 0 then '計画上のポイントが足りません(支援Ａで' + cast(- [ck計画上のポイントＡ] as varchar) + 'ポイント不足)'
	 when [ck計画上のポイントＢ] < 0 then '計画上のポイントが足りません(支援Ｂで' + cast(- [ck計画上のポイントＢ] as varchar) + 'ポイント不足)'
	end
 from w_mm明細_初回_計画上のポイント
 where [ck計画上のポイント] < 0 or [ck計画上のポイントＡ] < 0 or [ck計画上のポイントＢ] < 0

-- 中間評価と最終評価
union all
select [ID], '「腹囲」が未登録です。' from w_mm明細_中間委託_最終確認０ where [ck腹囲] = 1
union all
select [ID], '「体重」が未登録です。' from w_mm明細_中間委託_最終確認０ where [ck体重] = 1
union all
select [ID], '「栄養・食生活」が未登録です。' from w_mm明細_中間委託_最終確認０ where [ck生活改善_食事] = 1
union all
select [ID], '「身体活動」が未登録です。' from w_mm明細_中間委託_最終確認０ where [ck生活改善_運動] = 1

-- 中間評価
union all
select [ID], '支援形態が「支援Ａ」でありません。' from w_mm明細 where [種別] = 3 and [支援形態] in (2, 5, 7)

-- ポイントと期間
union all
select ID, 'ポイントが足りません(全体で' + cast(- ms.[ckポイント] as varchar) + 'ポイント不足)' from [w_mm明細_最終_ポイント] ms where ms.[ckポイント] < 0
union all
select ID, 'ポイントが足りません(支援Ａで' + cast(- ms.[ckポイントA] as varchar) + 'ポイント不足)' from [w_mm明細_最終_ポイント] ms where ms.[ckポイントA] < 0
union all
select ID, 'ポイントが足りません(支援Ｂで' + cast(- ms.[ckポイントB] as varchar) + 'ポイント不足)' from [w_mm明細_最終_ポイント] ms where ms.[ckポイントB] < 0
union all
select ID, '初回から' + cast(@mmMonths as varchar) + 'ヶ月を超えていません(' + cast(- ms.[ck期間] as varchar)  + '日不足)' from [w_mm明細_期間] ms where ms.[ck期間] < 0

-- モデル実施
union all
select ID, 
    case 
    when [ck] = 1 then 'モデル実施の実施済要件を満たしていません。'
    end
from [w_mm明細_モデル実施] where [ck] > 0

-- 特殊なチェック（ＭＭ６０無印の保健指導入力画面のバグでポイントが加算されてしまったケースをチェックする）
union all
select ID, '支援を兼ねない最終評価の確認にポイントが加算されています。' 
	from [w_mm明細] ms
	left outer join {table_保健指導一覧} hov on ms.[保健指導ID] = hov.[SYS_ID]
	where 
		ms.[種別] = 5  and ms.[ポイント] > 0 and hov.[階層化_結果コード] in (1,2) 		-- 動機づけ支援も間違っていたらダメだろうから 

    -- @@@ 明細テーブルの１レコードだけでわかるチェックはここに追加する
	-- union all
	-- select 126, '＊＊＊'
),

w_対象者チェック結果(hoid, msg) as
(
-- 回数
select ho.[保健指導ID] , '*最終評価が２件以上あります。'   from w_mm回数 ho   where [最終] > 1
union all
select [保健指導ID], '*中間評価が２件以上あります。'  from w_mm回数  where [中間] > 1
union all
select [保健指導ID], '*初回面接がありません。' from w_mm回数 ho where [初回] = 0 and [c] > 0
union all

-- 指導区分
select [保健指導ID], '保健指導区分が未登録です。' from w_mm対象者 ho
where
    @mmYear >= 2018 and isnull([保健指導区分コード],0) = 0
union all

-- 指導レベルと区分はＯＫ？
select [保健指導ID], '保健指導レベルと保健指導区分が不整合です。' from w_mm対象者 ho
where
    @mmYear >= 2018 and isnull([保健指導区分コード],0) > 0
and
(
    [階層化_結果コード] = 1 and not ([保健指導区分コード] in (1,3,4))
    or
    [階層化_結果コード] = 2 and [保健指導区分コード] <> 2
)
union all

-- 保健指導区分と利用券整理番号とはＯＫ？
select [保健指導ID], '保健指導区分と利用券整理番号３桁目が不整合です(' + substring([個人_利用券整理番号], 3, 1) + ')'
from w_mm対象者 ho
where
    @mmYear >= 2018 
and
    case
    when substring([個人_利用券整理番号], 3, 1) = '2' and [保健指導区分コード] in (1,4) then 0 
    when substring([個人_利用券整理番号], 3, 1) = '3' and [保健指導区分コード] = 2 then 0 
    when substring([個人_利用券整理番号], 3, 1) = '4' and [保健指導区分コード] = 3 then 0 
    when substring([個人_利用券整理番号], 3, 1) = '5' and [保健指導区分コード] in (1,2) then 0 
    when substring([個人_利用券整理番号], 3, 1) = '6' then 0  --- モデル実施はＯＫとする 
    else 9
    end <> 0
union all

-- 動機づけ支援相当に登録してＯＫ？
select [保健指導ID], '動機づけ支援相当の登録要件を満たしていません。' 
from w_mm対象者 ho
left join {table_保健指導一覧} hov on ho.[保健指導ID] = hov.[SYS_ID]
where
    @mmYear >= 2018
and
    ho.[保健指導区分コード] = 3 and isnull(hov.[階層化_動機付け支援相当候補], 0) <> 1

union all

-- 最終評価の後に支援があったらエラーとする
select [保健指導ID], '最終評価の後に継続支援が登録されています。'
from [w_mm明細_支援順序]

)

select
    t0.[SYS_ID], t0.[SYS_保健指導ID], tg.[レベル], tg.[区分], tg.[対象者], [支援], [説明]
from (
select
    ck.[id] as [SYS_ID],
    ms.[保健指導ID] as [SYS_保健指導ID],
	case
		when ms.[種別] = 1 then '初回'
		when ms.[種別] = 3 then '中間'
		when ms.[種別] in (4,5) then '最終'
		else '継続'
	end [支援],
	ck.[msg] as [説明]
from w_明細チェック結果 ck
left outer join {table_明細} ms on ck.ID = ms.ID
union all
select
    0 as [SYS_ID], 
    [hoid] as [SYS_保健指導ID], 
    null [支援],
	[msg] as [説明]
from w_対象者チェック結果 hock
) t0
left outer join w_mm対象者 tg on t0.[SYS_保健指導ID] = tg.[保健指導ID]
order by [SYS_保健指導ID], [SYS_ID]
";
            String sqlWhere = "1=1";
            DataTable xDataTable;

            // 検索条件の処理
            List<String> sw = new List<String>();
            // Each condition is added as SQL text, not as a parameter. Every term refers to the
            // hov alias, which exists inside w_mm対象者, where {sql絞込み} is placed.
            if (mm保健指導レベル != null)
                sw.Add(mm保健指導レベル.Sql);
            // For example, mm保健指導区分 = 3 adds the term hov.[保健指導区分コード] = 3.
            if (mm保健指導区分 > 0)
                sw.Add(String.Format("hov.[保健指導区分コード] = {0}", mm保健指導区分));
            if (mm指導者 > 0)
                sw.Add(String.Format("hov.[初回実施者] = {0}", mm指導者));
            if (mm保健指導ID > 0)
                sw.Add(String.Format("hov.[SYS_ID] = {0}", mm保健指導ID));
            // With no terms, "1=1" keeps the "and {sql絞込み}" clause valid. Two terms become "term1
            // and term2".
            sqlWhere = sw.Count == 0 ? "1=1" : String.Join(" and ", sw.ToArray());

            // テーブル名の変換とデータベースからの抽出
            xSQL = xSQL.Replace("{table_健診}", mmActive団体.Tables.sql健診データ);
            xSQL = xSQL.Replace("{table_保健指導}", mmActive団体.Tables保健指導.sql保健指導);
            xSQL = xSQL.Replace("{table_明細}", mmActive団体.Tables保健指導.sql保健指導明細);
            xSQL = xSQL.Replace("{table_目標}", mm50TableNamesXXX.sql保健指導目標(mmActive団体.Tables保健指導));
            // Replace substitutes every occurrence, so all the places that use the list view get
            // the same name.
            xSQL = xSQL.Replace("{table_保健指導一覧}", mm50TableNamesXXX.sql保健指導一覧_v(mmActive団体.Tables保健指導));
            xSQL = xSQL.Replace("{table_保健指導初回分割}", mm50TableNamesXXX.sql保健指導分割実施(mmActive団体.Tables保健指導));
            xSQL = xSQL.Replace("{table_保健指導機関}", mm50TableNamesXXX.sql保健指導機関_v(mmActive団体.Tables保健指導));
            xSQL = xSQL.Replace("{sql絞込み}", sqlWhere);
            // The year is written as a literal into "set @mmYear", so every year-dependent rule in
            // the query follows mm健診年度.
            xSQL = xSQL.Replace("{yy}", mm健診年度.Year.ToString());

            // チェック結果の一覧を取得する
            xDataTable = mm40Database.doSqlQuery(xSQL, new SqlParameter("@保健指導レベル", mm保健指導レベル == null ? "" : mm保健指導レベル.Title));
            // The columns are SYS_ID, SYS_保健指導ID, レベル, 区分, 対象者, 支援 and 説明. When nothing fails, the
            // table has no rows.
            return xDataTable;
        }
    }
}
