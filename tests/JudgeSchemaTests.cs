using mm70Plg判定;
using Xunit;

namespace Tests
{
    public class JudgeSchemaTests
    {
        /// <summary>014 creates the two risk views from 016's scripts, which come from the standard rule.</summary>
        [Fact]
        public void Risk_views_are_created_from_the_standard_rule()
        {
            var sql結果 = mm判定Utils.getSqlCreateView危険因子判定結果();
            Assert.StartsWith("create view [{table_name}]", sql結果.Trim());
            Assert.Contains("case when [収縮期血圧] >= 130 then 4 when [収縮期血圧] is null then 0 else 1 end  as [危険因子_収縮期血圧判定]", sql結果);
            Assert.Contains("when [ＨＤＬコレステロール] < 40 then 4", sql結果);
            Assert.Contains("case when [個人_性別] = 2 then case when [腹囲] >= 90 then 4", sql結果);
            Assert.Contains("as [危険因子_脳心血管リスク判定]", sql結果);
            // 014 fills the placeholders and then runs string.Format on the script.
            string.Format(sql結果.Replace("{table_name}", "v").Replace("{table_健診}", "k").Replace("{table_判定結果}", "j"), 7);

            var sql基準値 = mm判定Utils.getSqlCreateView危険因子判定基準値();
            Assert.StartsWith("create view [{table_name}] as select '収縮期血圧' as [ルール名], cast(130 as float) as [基準値], cast(129 as float) as [基準値_以下表記]", sql基準値);
            Assert.Contains("select 'ＨｂＡ１ｃ' as [ルール名], cast(5.2 as float) as [基準値], cast(5.1 as float)", sql基準値);
            Assert.DoesNotContain("クレアチニン", sql基準値);
        }
    }
}
