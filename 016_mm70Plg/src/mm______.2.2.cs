/*
 * Runs the kidney-function judgement as one SQL UPDATE over the judgement-result table joined to
 * the common exam table. Per exam row it derives a creatinine clearance, an eGFR stage and a
 * urine-protein category, then combines them into the CKD grade text, a risk level, a diabetic
 * nephropathy stage and a specialist-referral code.
 */
namespace mm70Plg判定
{
    class mm判定_腎機能 : mm判定Base
    {
        internal override string Title => "腎機能判定";

        /// <summary>
        /// Builds the UPDATE text with braces placeholders for tables and the target-row condition,
        /// and passes it through mmReplaceSql with the group before returning it.
        /// </summary>
        internal override string getSql(mm50simple.mm団体 dn, mm判定設定 opt)
        {
            string sql = "";

            // Variables assigned in the SET list carry values across columns within each row, so
            // @stage and @a must be set before the grade text, risk and referral columns that read
            // them. A creatinine of 0 yields a null clearance instead of a division by zero. eGFR
            // 50 gives stage 3, shown as 3a; urine protein 2 gives @a 2. The grade text is then
            // Ｇ３ａＡ２ and the risk is 4, because 3 + 2 reaches the ">= 5" branch, giving 3. When @a
            // is null, the text and the sum are null.
            sql = @"
declare @stage int;
declare @g nvarchar(3);
declare @a nvarchar(3);
declare @rk int;

update
    [{table_判定結果}]
set
    [腎機能_ＣＣＲ] = case
            when [血清クレアチニン] = 0 then null
            When [個人_性別] = 1 then round( (33 - 0.065 * [個人_年度末年齢] - 0.493 * [ＢＭＩ]) * [体重] / [血清クレアチニン] / 14.4, 1)
            When [個人_性別] = 2 then round( (21 - 0.052 * [個人_年度末年齢] - 0.202 * [ＢＭＩ]) * [体重] / [血清クレアチニン] / 14.4, 1)
        end,
    @stage = case
        When [ｅＧＦＲ] >= 90 then 1 
        When [ｅＧＦＲ] >= 60 then 2 
        When [ｅＧＦＲ] >= 45 then 3 
        When [ｅＧＦＲ] >= 30 then 4 
        When [ｅＧＦＲ] >= 15 then 5 
        When [ｅＧＦＲ] < 15 then 6 
        END,
    @g = case @stage
        when 1 then '１'
        when 2 then '２'
        when 3 then '３ａ'
        when 4 then '３ｂ'
        when 5 then '４'
        when 6 then '５'
    end,
    @a = case
        when [尿蛋白] >= 3 then 3
        when [尿蛋白] >= 2 then 2
        when [尿蛋白] >= 1 then 1
    end,
    [腎機能_尿蛋白区分] = @a,
    [腎機能_ＣＫＤ重症度分類] = 'Ｇ' + @g + case @a when 1 then 'Ａ１' when 2 then 'Ａ２' when 3 then 'Ａ３' end,
    [腎機能_ステージ] = @stage,
    [腎機能_ステージ分類] = @g,          -- mm7
    @rk = case
        when @stage >= 3 then
            case 
            when @stage + @a >= 6 then 4
            when @stage + @a >= 5 then 3
            when @stage + @a >= 4 then 2
            end
        when @stage <= 2 then @a
    end,
    [腎機能_ＣＫＤ重症度リスク] = @rk,

    [腎機能_糖尿病性腎症_病期] = case
        when [空腹時血糖] >= 126 or [随時血糖] >= 200 or mm.[ＨｂＡ１ｃ_ＮＧＳＰ] >= 6.5 or [服薬２_血糖] = 1 then
            case
            when [ｅＧＦＲ] < 30 then 4
            when [尿蛋白] >= 3 then 3
            when [尿蛋白] < 3 then 1
            end
    end,

    [腎機能_腎専門医紹介] = case
        when @stage > 3 then 1
        when @a = 3 then 1
        when @stage = 3 and @a = 2 then 1
        when @stage = 3 and [個人_年度末年齢] < 40 then 1
        when @a = 2 and [尿潜血] >= 3 then 1
        when @stage = 3 then 3        -- ３：要指導
        when @a = 2 then 3
        when @stage < 3 and @a = 1 then 2
        else 9
     end
from
    [{table_判定結果}] jg
join
    [{table_共通}] mm
on
	jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号]
where
    ({sql判定対象条件});
;
";
            sql = mmReplaceSql(sql, dn);

            return sql;
        }
    }
}
