/*
 * Runs the specific-health-check stratification as one SQL statement. A CTE computes each target
 * exam's step-1 body-size class, step-2 risk flags, age and medication flags, and 0/1/2 grades for
 * six test areas. An UPDATE then folds these into steps 2 to 4, the support-level result, the
 * flowchart letter and several symbol strings. The grading rules branch on 年度 2018: from that year
 * fasting glucose counts only when 採血時間(食後) is 2, casual glucose only when it is 3, and non-HDL
 * cholesterol enters the lipid grade. The next-year detailed-check flag is computed here only for
 * years before 2018.
 */
namespace mm70Plg判定
{
    /// <summary>
    /// Judgement step whose result columns are later read by mm判定_階層化_昨年度参照, which fills the
    /// 動機付け支援相当候補 flag that this update resets to 0.
    /// </summary>
    class mm判定_階層化 : mm判定Base
    {
        internal override string Title => "特定健診階層化";

        internal override void doExec(mm50simple.mm団体 dn)
        {

        }

        /// <summary>
        /// Returns the full CTE-plus-UPDATE text after mmReplaceSql fills the table and
        /// target-condition placeholders for the group; opt is not read.
        /// </summary>
        internal override string getSql(mm50simple.mm団体 dn, mm判定設定 opt)
        {
            string sql = "";

            // Step 1 is 1 for visceral fat of at least 100 or a large waist, 4 when both area and
            // waist are null, and otherwise 2 or 3 by BMI 25. Smoking is added to the risk count
            // only when at least one of blood sugar, blood pressure or lipid is flagged. For
            // example, step1 1 with blood-pressure and lipid flags and a smoker gives @nrisk 2 and
            // @step2 3, so @step3 is 1. At age 65 or over @step4 becomes 2; medication forces
            // @step4 to 3.
            sql = @"
declare @nrisk int;
declare @step2 int;
declare @step3 int;
declare @step4 int;
declare @n受診勧奨 int;
declare @n保健指導 int;
declare @判定結果 nvarchar(10);

with 
mmStep2 as
(
    select
        [健診_健診データ番号],
--	    [個人_年度末年齢] as [年齢],
--        [個人_性別], 
--        [中性脂肪], [ＨＤＬコレステロール], [貧血],
		case
			when [内臓脂肪面積] >= 100 then 1
			when [内臓脂肪面積] is null and (([個人_性別] = 1 And [腹囲] >= 85) Or ([個人_性別] = 2 And [腹囲] >= 90)) then 1
            when [内臓脂肪面積] is null and [腹囲] is null then 4   -- 判定不能
			when [ＢＭＩ] >= 25 then 2
			when [ＢＭＩ] < 25 then 3
			else 4
		end [step1],
		case
            when [年度] >= 2018 then
                case
			    when [採血時間(食後)] = 2 and [空腹時血糖] >= 100 then 1  -- mm7
			    when (case when [採血時間(食後)] = 2 then [空腹時血糖] end) is null and mm.[ＨｂＡ１ｃ_ＮＧＳＰ] >= 5.6 then 1
			    when (case when [採血時間(食後)] = 2 then [空腹時血糖] end) is null and mm.[ＨｂＡ１ｃ_ＮＧＳＰ] is null and [採血時間(食後)] = 3 and [随時血糖] >= 100 then 1  -- mm7
			    when [服薬２_血糖] = 1 then 1
                else 0
                end
            else
                case
    			when [空腹時血糖] >= 100 then 1
			    when [空腹時血糖] is null and mm.[ＨｂＡ１ｃ_ＮＧＳＰ] >= 5.6 then 1
			    when [服薬２_血糖] = 1 then 1
                else 0
                end
		end [step2_血糖],
		case
			when [収縮期血圧] >= 130 or [拡張期血圧] >= 85 or [服薬１_血圧] = 1 then 1
			else 0
		end [step2_血圧],
		case
			when [中性脂肪] >= 150 Or [ＨＤＬコレステロール] < 40 Or [服薬３_脂質] = 1 then 1
			else 0
		end [step2_脂質],
		case
			when [喫煙]  = 1 then 1
			else 0
		end [step2_喫煙],
		Case When [個人_年度末年齢] >= 65 Then 1 else 0 end [前期高齢者],
		case when [服薬１_血圧] = 1 or [服薬２_血糖] = 1 or [服薬３_脂質] = 1 Then 1 else 0 end [治療中],
		--
		case 
			When [収縮期血圧] >=140 Or [拡張期血圧] >= 90 Then 2  
			When [収縮期血圧] >=130 Or [拡張期血圧] >= 85 Then 1  
			else 0 
		end [判定値_血圧],
		case 
            when [年度] >= 2018 then
                case
    			When mm.[ＨｂＡ１ｃ_ＮＧＳＰ] >= 6.5 Then 2 
			    when [採血時間(食後)] = 2 and [空腹時血糖] >= 126 then 2  -- mm7
			    when [採血時間(食後)] = 3 and [随時血糖] >= 126 then 2  -- mm7
    			When mm.[ＨｂＡ１ｃ_ＮＧＳＰ] >= 5.6 Then 1  
			    when [採血時間(食後)] = 2 and [空腹時血糖] >= 100 then 1  -- mm7
			    when [採血時間(食後)] = 3 and [随時血糖] >= 100 then 1  -- mm7
                else 0
                end
            else
                case
			    when [空腹時血糖] >= 126 or mm.[ＨｂＡ１ｃ_ＮＧＳＰ] >= 6.5 then 2
			    when [空腹時血糖] >= 100 or mm.[ＨｂＡ１ｃ_ＮＧＳＰ] >= 5.6 then 1
                else 0
                end
		end [判定値_血糖],
		case 
			When [中性脂肪] >= 300 or [ＨＤＬコレステロール] < 35 Or [ＬＤＬコレステロール] >= 140 Then 2
			when [年度] >= 2018 and [ｎｏｎ－ＨＤＬコレステロール] >= 170 Then 2        -- mm70
			When [中性脂肪] >= 150 or [ＨＤＬコレステロール] < 40 Or [ＬＤＬコレステロール] >= 120 Then 1
			when [年度] >= 2018 and [ｎｏｎ－ＨＤＬコレステロール] >= 150 Then 1        -- mm70
			else 0 
		end [判定値_脂質],
		case 
			When [ＡＳＴ] >= 51 Or [ＡＬＴ] >= 51 Or [γ－ＧＴ] >= 101 Then 2  
			When [ＡＳＴ] >= 31 Or [ＡＬＴ] >= 31 Or [γ－ＧＴ] >= 51 Then 1  
			else 0 
		end [判定値_肝機能],
		case 
			When ([個人_性別] = 1 And [血色素量] <= 12) Or ([個人_性別] = 2 And [血色素量] <= 11) Then 2  
			When ([個人_性別] = 1 And [血色素量] <= 13) Or ([個人_性別] = 2 And [血色素量] <= 12) Then 1  
			else 0 
		end [判定値_貧血],
		case 
			when [ｅＧＦＲ] < 45 then 2 
			when [ｅＧＦＲ] < 60 then 1 
			else 0 
		end [判定値_腎機能],
		case
            when [年度] < 2018 then
                -- ＭＭ６の判定条件をそのまま載せている
                case
			    when ([空腹時血糖] >= 100 or mm.[ＨｂＡ１ｃ_ＮＧＳＰ] >= 5.6) 
                    and ([中性脂肪] >= 150 OR [ＨＤＬコレステロール] < 40)
                    and ([収縮期血圧] >= 130 OR [拡張期血圧] >= 85)
                    and ([内臓脂肪面積] >= 100 OR ([個人_性別] = 1 AND [腹囲] >= 85) OR ([個人_性別] = 2 AND [腹囲] >= 90) OR [ＢＭＩ] >= 25) then '心眼'
                else '○○'
                end
                + 
                Case when [貧血] = 1 then '貧' else '○' end
		end [次年度詳細健診],
        null [dummy]
    from
        [{table_共通}] mm
    join
        [{table_判定結果}] [jg]
    on
	    jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号]
	where
		({sql判定対象条件})
)

update
	[{table_判定結果}]
set
	@nrisk = t2.[step2_血圧] + t2.[step2_血糖] + t2.[step2_脂質],
	@step2 = @nrisk + (case when @nrisk >= 1 then t2.[step2_喫煙] else 0 end),
	@step3 = case
		when t2.[step1] = 1 and @step2 >= 2 then 1
		when t2.[step1] = 2 and @step2 >= 3 then 1
		when t2.[step1] in (1,2) and @step2 >= 1 then 2
		when t2.[step1] in (1,2,3) then 3
		else 4
	end,
	@step4 = case
		when t2.[治療中] = 1 then 3
		when t2.[前期高齢者] = 1 and @step3 = 1 then 2
		else @step3 
	end,
	[階層化_ステップ１] = t2.[step1],
	[階層化_ステップ２_血糖] = t2.[step2_血糖],
	[階層化_ステップ２_血圧] = t2.[step2_血圧],
	[階層化_ステップ２_脂質] = t2.[step2_脂質],
	[階層化_ステップ２_喫煙] = t2.[step2_喫煙],
	[階層化_ステップ２_危険因子数] = @nrisk,
	[階層化_ステップ２_危険因子] = 
 		  case t2.[step2_血糖] when 1 Then '糖' else '○' end 
		+ case t2.[step2_血圧] when 1 Then '血' else '○' end
		+ case t2.[step2_脂質] when 1 Then '脂' else '○' end,
	[階層化_ステップ２] = @step2,
	[階層化_ステップ３] = @step3,
	[階層化_ステップ４] = @step4,
	[階層化_ステップ４_治療中] = t2.[治療中],
	[階層化_ステップ４_前期高齢者] = t2.[前期高齢者],
	[階層化_結果] = case
		when (@step4 = 1) then '積極的支援' 
		when (@step4 = 2) then '動機づけ支援' 
		when (@step4 = 3) then '情報提供'
		when (@step4 = 4) then '判定不能' 
		else null 
	End,
	--
	[階層化_判定値_血糖] = t2.[判定値_血糖],
	[階層化_判定値_血圧] = t2.[判定値_血圧],
	[階層化_判定値_脂質] = t2.[判定値_脂質],
	[階層化_判定値_肝機能] = t2.[判定値_肝機能],
	[階層化_判定値_貧血] = t2.[判定値_貧血],
	@n受診勧奨 = t2.[判定値_血糖] / 2 + t2.[判定値_血圧] / 2 + t2.[判定値_脂質] / 2 + t2.[判定値_肝機能] / 2 + t2.[判定値_貧血] / 2 + t2.[判定値_腎機能] / 2,
	@n保健指導 = t2.[判定値_血糖] % 2 + t2.[判定値_血圧] % 2 + t2.[判定値_脂質] % 2 + t2.[判定値_肝機能] % 2 + t2.[判定値_貧血] % 2 + t2.[判定値_腎機能] % 2,

	[階層化_受診勧奨] = @n受診勧奨,
	[階層化_保健指導] = @n保健指導,
	[階層化_保健指導_危険因子] = 
		  case t2.[判定値_血糖]   when 2 then '×' when 1 Then '糖' else '○' end
		+ case t2.[判定値_血圧]   when 2 then '×' when 1 Then '血' else '○' end
		+ case t2.[判定値_脂質]   when 2 then '×' when 1 Then '脂' else '○' end
		+ case t2.[判定値_肝機能] when 2 then '×' when 1 Then '肝' else '○' end
		+ case t2.[判定値_貧血]   when 2 then '×' when 1 Then '貧' else '○' end
		+ case t2.[判定値_腎機能] when 2 then '×' when 1 Then '腎' else '○' end,
	[階層化_受診勧奨_危険因子] = 
		  case t2.[判定値_血糖]   when 2 Then '糖' when 1 Then '▲'  else '○' end
		+ case t2.[判定値_血圧]   when 2 Then '血' when 1 Then '▲'  else '○' end
		+ case t2.[判定値_脂質]   when 2 Then '脂' when 1 Then '▲'  else '○' end
		+ case t2.[判定値_肝機能] when 2 Then '肝' when 1 Then '▲'  else '○' end
		+ case t2.[判定値_貧血]   when 2 Then '貧' when 1 Then '▲'  else '○' end
		+ case t2.[判定値_腎機能]   when 2 Then '腎' when 1 Then '▲'  else '○' end,

 	[階層化_健診結果分類] = case
		when t2.[治療中] = 1 then '治療中'
		when @n受診勧奨 >= 1 then '受診勧奨判定値以上'
		when @n保健指導 >= 1 then '保健指導判定値以上'
		else '基準値以内'
	end,
	[階層化_服薬で情報提供] = Case when @step3 in (1,2) AND @step4 = 3 then 1 else 2 end,
	[階層化_次年度詳細健診対象] = [次年度詳細健診],
	--
	@判定結果 = Case
		when @step4 = 2 then 'Ｏ' 
		when @step4 = 1 then 'Ｐ'
		when @step4 = 3 and @n受診勧奨 = 0  AND t2.[治療中] = 1 then 'Ｋ' 
		when @step4 = 3 and @n受診勧奨 >= 1 AND t2.[治療中] = 1 then 'Ｌ' 
		when @step4 = 3 and @n受診勧奨 >= 1 AND t2.[治療中] = 0 then 'Ｍ'
		when @step4 = 3 and @n受診勧奨 = 0  AND t2.[治療中] = 0 then 'Ｎ'
		else '判定不能'
	End,  
	[階層化_フローチャート] = @判定結果,
    [階層化_動機付け支援相当候補] = 0
	-- [SYS_判定結果_判定対象] = 517
from
    [{table_判定結果}] jg
join
    mmStep2 t2
on
	jg.[判定結果_健診データ番号] = t2.[健診_健診データ番号]
and
    ({sql判定対象条件});
";
            // In the UPDATE, grade/2 counts areas at grade 2 and grade%2 counts areas at grade 1.
            // For example, glucose 2, blood pressure 1, lipid 1 and the rest 0 give 受診勧奨 1 and
            // 保健指導 2, so the result class is 受診勧奨判定値以上 unless the person is on medication. Each
            // symbol string has one character per area in a fixed order, so positions stay
            // comparable between rows. When the year is 2018 or later, the pre-2018 detailed-check
            // case has no branch, leaving 次年度詳細健診対象 null.
            sql = mmReplaceSql(sql, dn);

            return sql;
        }
    }
}
