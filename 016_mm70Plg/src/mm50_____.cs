/*
 * Classifies each targeted row's blood pressure into a graded code and label, plus an
 * isolated-systolic flag. It does this with one UPDATE over the results table joined to the common
 * table.
 */
using mm50simple;
using System.Linq;

namespace mm70Plg判定
{
  class mm判定_血圧 : mm判定Base
  {
    internal override void doExec(mm団体 dn)
    {
      base.doExec(dn);
    }

    internal override void doInit()
    {
      base.doInit();
    }

    internal override string Title
    {
      get
      {
        return "血圧分類";
      }
    }

    internal override string getSql(mm団体 dn, mm判定設定 setting)
    {
      var sql = @"
declare @cd1 integer;
declare @cd2 integer;

update
    [{table_判定結果}]
set
@cd1 = case
	when [収縮期血圧] IS NULL OR [拡張期血圧] IS NULL then 0  -- 判定不能
	when [収縮期血圧] >= 180 OR  [拡張期血圧] >= 110 then 6  -- Ⅲ度高血圧
	when [収縮期血圧] >= 160 OR  [拡張期血圧] >= 100 then 5  -- Ⅱ度高血圧
	when [収縮期血圧] >= 140 OR  [拡張期血圧] >=  90 then 4  -- Ⅰ度高血圧
	when [収縮期血圧] >= 130 OR  [拡張期血圧] >=  80 then 3  -- 高値血圧
	when [収縮期血圧] >= 120 AND  [拡張期血圧] <  80 then 2  -- 正常高値血圧
	when [収縮期血圧] <  120 AND [拡張期血圧] <   80 then 1  -- 正常血圧
	else 0  -- 判定不能
end,
@cd2 = case
    WHEN [収縮期血圧] IS NULL OR [拡張期血圧] IS NULL then 0  -- 判定不能
    WHEN [収縮期血圧] >= 140 AND [拡張期血圧] < 90 then 1  -- 該当
    ELSE 2 -- 非該当
end,
[血圧_分類コード] = @cd1,
[血圧_分類] = case @cd1
    when  6 then 'Ⅲ度高血圧'
    when  5 then 'Ⅱ度高血圧'
    when  4 then 'Ⅰ度高血圧'
    when  3 then '高値血圧'
    when  2 then '正常高値血圧'
    when  1 then '正常血圧'
    else  '判定不能'
end,
[血圧_収縮期高血圧分類コード] = @cd2,
[血圧_収縮期高血圧分類] = case @cd2
    when 1 then '該当'
    when 2 then '非該当'
    else '判定不能'
end
from
    [{table_判定結果}] jg
join
    [{table_共通}] [mm]
on
	jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号]
and
    ({sql判定対象条件})
";

      // The {…} placeholders, including the target condition placed in the join's ON, stay in the
      // text for mmReplaceSql to fill from dn.
      sql = mmReplaceSql(sql, dn);
      return sql;
    }
  }
}
