/*
 * Stratifies cardiovascular risk with three UPDATE statements run as one text. The first sets 0/1
 * risk-factor flags and 0–2 organ-damage grades. The second counts four factors into a risk layer.
 * The third crosses that layer with the blood-pressure class code into a risk grade and picks an
 * antihypertensive target. The statements depend on each other by column name: the second reads
 * the flag columns the first writes, and the third reads [脳心血管_リスク層コード], which the second writes.
 */
using mm50simple;

namespace mm70Plg判定
{
  class mm判定_心血管 : mm判定Base
  {
    internal override string Title
    {
      get
      {
        return "心血管病リスク層別化";
      }
    }

    internal override string getSql(mm団体 dn, mm判定設定 setting)
    {
      // Inside each CASE the first true branch wins. In the heart grade, an atrial fibrillation
      // finding or code gives 2 even when left ventricular hypertrophy is also present. In the
      // kidney grade, urine protein of 2 or more gives 2 before the albumin, eGFR and history
      // checks that give 1.
      var sql =
@"
Update
    [{table_判定結果}] 
Set
 -- 条件Ａ
 --項目追加
 [脳心血管_男性] = case when mm.[個人_性別] = 1 then 1 else 0 end,
 [脳心血管_年齢] = case when mm.[個人_年度末年齢] >= 65 then 1 else 0 end,
 [脳心血管_喫煙] = case when mm.[喫煙] = 1 then 1 else 0 end,
 [脳心血管_脂質異常症] = case
  when mm.[ＨＤＬコレステロール] < 40 then 1
  when mm.[ＬＤＬコレステロール] >=140 then 1
  when mm.[中性脂肪] >= 150 then 1
  else 0
 end,
 [脳心血管_肥満] = case when mm.[ＢＭＩ] >= 25 then 1 else 0 end,
 [脳心血管_メタボ] = 0,
 [脳心血管_若年心血管病家族歴] = case when mm.[家族歴_（若）心筋梗塞・狭心症] = 1 then 1 else 0 end,
 [脳心血管_糖尿病] = case
  when mm.[空腹時血糖] >= 126 then 1
  when mm.[随時血糖] >= 200 then 1
  when mm.[血糖_負荷前] >= 126 then 1
  when mm.[血糖_負荷１２０分] >= 200 then 1
  when mm.[ＨｂＡ１ｃ_ＮＧＳＰ] >= 6.5 then 1
  else 0
 end,
 [脳心血管_ＣＫＤ] = NULL,
 -- 条件Ｂ
 [脳心血管_臓器障害_脳] = case when mm.[既往歴１_脳血管] = 1 then 2 else 0 end,
 [脳心血管_臓器障害_心臓] = case
  when mm.[既往歴２_心血管] = 1 then 2
  when mm.[心電図所見１] like '%心房細動%' then 2
  when mm.[心電図所見２] like '%心房細動%' then 2
  when mm.[心電図所見３] like '%心房細動%' then 2
  when mm.[心電図コード１] = '8-3-1' or mm.[心電図コード１] = '8-3-3' then 2
  when mm.[心電図コード２] = '8-3-1' or mm.[心電図コード２] = '8-3-3' then 2
  when mm.[心電図コード３] = '8-3-1' or mm.[心電図コード３] = '8-3-3' then 2
  when mm.[心電図所見１] like '%左室肥大%' then 1
  when mm.[心電図所見２] like '%左室肥大%' then 1
  when mm.[心電図所見３] like '%左室肥大%' then 1
  when mm.[心電図コード１] = '3-1' or mm.[心電図コード１] = '3-3' then 1
  when mm.[心電図コード２] = '3-1' or mm.[心電図コード２] = '3-3' then 1
  when mm.[心電図コード３] = '3-1' or mm.[心電図コード３] = '3-3' then 1
  else 0
 end,
 [脳心血管_臓器障害_腎臓] = case
  when mm.[尿蛋白] >= 2 then 2
  when mm.[尿中アルブミン] >= 30 then 1
  when mm.[腎機能_ｅＧＦＲ] < 60 then 1
  when mm.[既往歴３_腎不全] = 1 then 1
  else 0
 end,
 [脳心血管_臓器障害_血管] = case
  when mm.[ＩＭＴ右] >= 1.1 then 1
  when mm.[ＩＭＴ左] >= 1.1 then 1
  when mm.[右ＡＢＩ] <= 0.9 then 1
  when mm.[左ＡＢＩ] <= 0.9 then 1
  else 0
 end,
 [脳心血管_臓器障害_眼底] = case
  when mm.[眼底検査_シェイエ分類Ｈ] >= 3 then 1
  when mm.[眼底検査_キースワグナー分類] >= 3 then 1
  else 0 
 end
 
 From
    [{table_判定結果}] jg
 join
    [{table_共通}] mm
 on
  jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号]
where
    ({sql判定対象条件})
  ;
";


      // Only the male, age, smoking and dyslipidemia flags are summed; obesity and family history
      // are set but not counted. For example, a 70-year-old male with no other flags has a count
      // of 2. Without grade-2 organ damage or diabetes, he lands in layer 2.
      var sql2 =
@"
declare @mm危険因子個数 int;
declare @mmリスク層 int;

update
    [{table_判定結果}]
Set
 @mm危険因子個数 = mm.[脳心血管_男性] + mm.[脳心血管_年齢] + mm.[脳心血管_喫煙] + mm.[脳心血管_脂質異常症],
 @mmリスク層 = case
  when mm.[脳心血管_臓器障害_脳] = 2 then 3
  when mm.[脳心血管_臓器障害_心臓] = 2 then 3
  when mm.[脳心血管_臓器障害_腎臓] = 2 then 3
  when mm.[脳心血管_糖尿病] = 1 then 3
  when @mm危険因子個数 >= 3 then 3
  when @mm危険因子個数 >= 1 then 2
  else 1
 end,

 [脳心血管_危険因子数] = @mm危険因子個数,
 [脳心血管_リスク層] = case @mmリスク層
  when 1 then 'リスク第１層'
  when 2 then 'リスク第２層'
  when 3 then 'リスク第３層'
 end,
 [脳心血管_リスク層コード] = @mmリスク層,
 [脳心血管_判定要因] = NULL

 From
    [{table_判定結果}] jg
 join
    [{table_共通}] mm
 on
  jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号]
where
    ({sql判定対象条件})
  ;
";
      // Class codes 3 and 4 map layers 1, 2 and 3 to grades 2, 3 and 4. Code 5 gives 3 only for
      // layer 1 and 4 otherwise, code 6 gives 4, and codes 1 and 2 give 1. The target is 140/90 at
      // age 75 or over, or when the vessel or kidney grade is exactly 1, so a kidney grade of 2
      // keeps 130/80.
      var sql3 =
@"
declare @mm階層化 int;
declare @mm降圧目標 int;

update
    [{table_判定結果}]
Set
 @mm階層化 = case
  when mm.[血圧_分類コード] = 0 then 0
  when mm.[血圧_分類コード] > 6 then 0
  when mm.[血圧_分類コード] <= 2 then 1
  when mm.[血圧_分類コード] = 3 OR mm.[血圧_分類コード] = 4 then
         case mm.[脳心血管_リスク層コード] when 1 then 2 when 2 then 3 when 3 then 4 end
  when mm.[血圧_分類コード] = 5 then
         case mm.[脳心血管_リスク層コード] when 1 then 3 else 4 end
  when mm.[血圧_分類コード] = 6 then 4
  else 0  -- それ以外は判定不能にする
 end,
 @mm降圧目標 = case
  when mm.[個人_年度末年齢] >= 75 then 140     -- 高齢者は140/90
  when mm.[脳心血管_臓器障害_血管] = 1 then 140
  when mm.[脳心血管_臓器障害_腎臓] = 1 then 140
  else 130
 end,

 [脳心血管_リスク判定] = case @mm階層化
  when 1 then '付加リスクなし' 
  when 2 then '低リスク' 
  when 3 then '中等リスク' 
  when 4 then '高リスク'
  when 0 then '判定不能' 
 end,
 [脳心血管_リスク判定コード] = @mm階層化,

 [脳心血管_降圧目標値オーバー] = case
  when @mm降圧目標 = 130 then case when mm.[収縮期血圧] >= 130 or mm.[拡張期血圧] >= 80 then 1 else 2 end
  when @mm降圧目標 = 140 then case when mm.[収縮期血圧] >= 140 or mm.[拡張期血圧] >= 90 then 1 else 2 end
   else 0
 end,
 [脳心血管_降圧目標] = case
  when @mm降圧目標 = 130 then '130/80mmHg未満'
  when @mm降圧目標 = 140 then '140/90mmHg未満'
  end

 From
    [{table_判定結果}] jg
 join
    [{table_共通}] mm
 on
  jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号]
where
    ({sql判定対象条件})
 ;";

      // mmReplaceSql runs once over the joined text, filling the shared placeholders in all three
      // statements.
      var s = sql + sql2 + sql3;
      s = mmReplaceSql(s, dn);
      return s;
    }
  }
}
