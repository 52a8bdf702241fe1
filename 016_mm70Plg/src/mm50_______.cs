/*
 * Counts, for each targeted row, how many selected risk-factor judgements reached grade 4 or more,
 * and records how many items were counted.
 */
using mm50simple;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mm70Plg判定
{
  class mm判定_危険因子 : mm判定Base
  {
    internal override string Title
    {
      get
      {
        return "危険因子判定";
      }
    }

    // 血圧収縮期、血圧拡張期、ＡＳＴ(ＧＯＴ)、ＡＬＴ(ＧＰＴ)、γ－ＧＴ、総コレステロール値、
    // ＬＤＬコレステロール値、ＨＤＬコレステロール値、中性脂肪、血糖、ＨｂＡ１ｃ、腹囲、ＢＭＩ、尿酸
    internal static List<string> lst危険因子カウント対象 = new List<string>(
      new string[] { "収縮期血圧", "拡張期血圧", "ＡＳＴ", "ＡＬＴ", "γ－ＧＴ", "総コレステロール",
      "ＬＤＬコレステロール", "ＨＤＬコレステロール", "中性脂肪", "血糖", "ＨｂＡ１ｃ", "腹囲", "ＢＭＩ", "尿酸"}
      );

    internal override string getSql(mm団体 dn, mm判定設定 opt)
    {
      // カウント対象の[危険因子_]判定項目真数を参照する文字列を生成
      var lstカウント = lst危険因子カウント対象.Where(s => opt.危険因子カウント対象.ContainsKey(s));

      string sqlCount = lstカウント.Count() == 0 ? "0" :
        string.Join(" + ", lstカウント.Select(s => string.Format("case when [危険因子_{0}判定] >= 4 then 1 else 0 end", s)).ToArray());

      string sql = @"
update
    [{table_判定結果}]
set
[危険因子_危険因子個数] = {sqlCount},
[危険因子_有効危険因子個数] = {sqlCount有効}
from
    [{table_判定結果}] jg
join
    [{table_共通}] mm
on
    jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号]
where
    ({sql判定対象条件})
;";
      sql = sql.Replace("{sqlCount}", sqlCount)
        .Replace("{sqlCount有効}", lstカウント.Count().ToString());

      sql = mmReplaceSql(sql, dn);

      return sql;
    }
  }
}
