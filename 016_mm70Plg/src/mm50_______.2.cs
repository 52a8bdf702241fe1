/*
 * Derives computed check-up values with three UPDATE statements. The check-up table gets fiscal
 * year, ages, BMI, the chosen blood pressure, LDL, non-HDL and eGFR. The results table gets HbA1c
 * converted between scales at a date cutoff, and the LDL/HDL ratio. The glucose tolerance table
 * gets HOMA-R and the insulin ratio, which is NULL when the 30-minute glucose change is zero.
 * Settings are written into the text as literals before mmReplaceSql fills the shared
 * placeholders.
 */
using mm50simple;
using System;
using System.Linq;

namespace mm70Plg判定
{
  class mm判定_自動計算 : mm判定Base
  {
    internal override string Title
    {
      get
      {
        return "自動計算";
      }
    }

    internal override string getSql(mm団体 dn, mm判定設定 setting)
    {
      // Ages subtract dates packed as yyyymmdd integers and divide by 10000, giving completed
      // years. @age measures up to March 31 of the fiscal year found by moving the exam date back
      // three months. A stored BMI is kept; otherwise 65 kg at 170 cm gives 65 / 28900 * 10000,
      // about 22.5. Computed LDL with total 220, HDL 50 and triglycerides 150 is 220 - 50 - 30 =
      // 140.
      var sql算出 = @"
declare @yy int;
declare @bmi float;
declare @age int;
declare @age2 int;      -- 健診日年齢
declare @egfr float;
declare @LH float;

-- 健診データテーブル
update
    [{table_健診}]
set
@yy = year(dateadd(month, -3, 実施年月日)),
@age = (((@yy + 1) * 10000 + 3 * 100 + 31) - (year([個人_生年月日]) * 10000 + month([個人_生年月日]) * 100 + day([個人_生年月日]))) / 10000,
@age2 = ((year([実施年月日]) * 10000 + month([実施年月日]) * 100 + day([実施年月日])) - (year([個人_生年月日]) * 10000 + month([個人_生年月日]) * 100 + day([個人_生年月日]))) / 10000,
-- 
@age = isnull(@age, [個人_年度末年齢]),
@age2 = isnull(@age2, [個人_健診日年齢]),
--
[年度] = @yy,
--
@bmi = case when 身長 > 0 then [体重] / ([身長] * [身長]) * 10000.0 end,
[ＢＭＩ] = isnull([ＢＭＩ], case when @bmi > 999.9 then 999.9 else @bmi end),			-- オーバーフローを避ける
--
[個人_年度末年齢] = @age,
[個人_健診日年齢] = @age2,
--
[初受診年度] = (select year(dateadd(month, -3, min([実施年月日]))) from [{table_健診}] t0 where {sql個人識別}),
--
[収縮期血圧] = COALESCE([収縮期血圧その他], [収縮期血圧２], [収縮期血圧１]),
[拡張期血圧] = COALESCE([拡張期血圧その他], [拡張期血圧２], [拡張期血圧１]),

[ＬＤＬコレステロール] = isnull([ＬＤＬコレステロール], 
    Case 
    when {do自動計算_ＬＤＬコレステロール} then
        case
        When [中性脂肪] <  400 then cast([総コレステロール] - [ＨＤＬコレステロール] - [中性脂肪] * 0.2 as decimal) 
        When [中性脂肪] >= 400 then cast([総コレステロール] - [ＨＤＬコレステロール] - [中性脂肪] * 0.16 as decimal) 
	    end
    end),
[ｎｏｎ－ＨＤＬコレステロール] = isnull([ｎｏｎ－ＨＤＬコレステロール],
    case when {do自動計算_ｎｏｎＨＤＬコレステロール} then [総コレステロール] - [ＨＤＬコレステロール] end),

@egfr = case when [血清クレアチニン] > 0 and {eGFR_計算年齢} > 0 and [個人_性別] in (1,2) then
        194 * power([血清クレアチニン],-1.094) * power(cast({eGFR_計算年齢} as float), -0.287) * (Case When [個人_性別] = 1 then 1 else 0.739 End)
        end,

@egfr = case when @egfr > 9999.9 then 9999.9 else cast(@egfr as decimal(5,1)) end,	-- オーバーフローを避ける

[ｅＧＦＲ] = 
    case {計算方法_ｅＧＦ}
        when 0 then [ｅＧＦＲ]
        when 1 then isnull([ｅＧＦＲ], @egfr)
        when 2 then isnull([ｅＧＦＲ], @egfr)
        when 11 then @egfr
        when 12 then @egfr
    end
from
    [{table_健診}] mm
join
    [{table_判定結果}] jg
on
	jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号]
where
    (({sql判定対象条件}));

-- 判定結果テーブル
update
    [{table_判定結果}]
set
[ＨｂＡ１ｃ_ＮＧＳＰ] = case 
    when [実施年月日] < '2013/4/1' then case when [ＨｂＡ１ｃ] > 980 then 999.9 else cast(1.02 * [ＨｂＡ１ｃ] + 0.25 as decimal(4,1)) end 
    else [ＨｂＡ１ｃ] 
end,
[ＨｂＡ１ｃ_ＪＤＳ] = case
    when [実施年月日] >= '2013/4/1'  then cast(0.98 * [ＨｂＡ１ｃ] - 0.245 as decimal(4,1)) 
    else [ＨｂＡ１ｃ] 
end,
[糖負荷_ＨｂＡ１ｃ_ＮＧＳＰ] = case 
    when [糖負荷_実施年月日] < '2013/4/1' then case when [糖負荷_ＨｂＡ１ｃ] > 980 then 999.9 else cast(1.02 * [糖負荷_ＨｂＡ１ｃ] + 0.25 as decimal(4,1)) end 
    else [糖負荷_ＨｂＡ１ｃ] 
end,
[SYS_ＨｂＡ１ｃ_種別] = case when [実施年月日] >= '2013/4/1' then '(NGSP)' when [実施年月日] < '2013/4/1' then '(JDS)' end,

@LH = case when [ＨＤＬコレステロール] > 0 then 1.0 * [ＬＤＬコレステロール] / [ＨＤＬコレステロール] end,
[ＬＨ比] = case when @LH > 9999.9 then 9999.9 else  cast(@LH as decimal(5,1)) end      -- nullはnullのまま（else条件で9999.9を指定するのは避ける）

from
    [{table_判定結果}] jg
join
    [{table_共通}] mm
on
	jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号]
where
    ({sql判定対象条件});

-- 糖負荷
update
    [{table_糖負荷}]
set
[ＨＯＭＡ－Ｒ] = cast(([インスリン_負荷前] * [血糖_負荷前]) / 405 as decimal(8,2)) ,
[Ｉ_Ｉ] = case 
    when ([血糖_負荷３０分] - [血糖_負荷前] <> 0)  then
        cast(([インスリン_負荷３０分] - [インスリン_負荷前])/([血糖_負荷３０分] - [血糖_負荷前]) as decimal(8,2))
end
from
    [{table_糖負荷}] mm
join
    [{table_判定結果}] jg
on
	jg.[判定結果_健診データ番号] = mm.[糖負荷_健診データ番号]
where
    (({sql判定対象条件}));
";

      // Method 0 keeps the stored eGFR, methods 1 and 2 fill it only when empty, and methods 11
      // and 12 overwrite it. Methods 2 and 12 use the exam-date age @age2, and the others use the
      // fiscal-year-end age. With eGFR auto-calculation off, the method is forced to 0.
      var calc_eGFR = setting.do自動計算_ｅＧＦＲ ? (int)setting.腎機能_計算方法 : 0;

      // The LDL and non-HDL switches become 1=1 or 1=0, so a disabled calculation yields NULL
      // inside isnull and the stored value stays.
      var sql = sql算出
        .Replace("{do自動計算_ＬＤＬコレステロール}", setting.do自動計算_ＬＤＬコレステロール ? "1=1" : "1=0")
        .Replace("{do自動計算_ｎｏｎＨＤＬコレステロール}", setting.do自動計算_ｎｏｎＨＤＬコレステロール ? "1=1" : "1=0")
        .Replace("{eGFR_計算年齢}", (calc_eGFR == 2 || calc_eGFR == 12) ? "@age2" : "@age")
        .Replace("{計算方法_ｅＧＦ}", calc_eGFR.ToString());

      // The setting's key condition picks the rows of t0 whose earliest exam date gives [初受診年度].
      sql = sql.Replace("{sql個人識別}", setting.sqlOn個人識別キー);

      return mmReplaceSql(sql, dn);
    }
  }
}
