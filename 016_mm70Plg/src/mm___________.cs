/*
 * Adds stratification results that depend on last year's data. It sets the
 * motivational-support-equivalent candidate flag and the four-character detailed-check target
 * string, reading this year's and last year's stratification columns through the joined common
 * table.
 */
namespace mm70Plg判定
{
    class mm判定_階層化_昨年度参照 : mm判定Base
    {
        internal override string Title => "特定健診階層化２";

        internal override string getSql(mm50simple.mm団体 dn, mm判定設定 setting)
        {
            // The candidate flag is 1 only when both years are 積極的支援, last year's code is 2, and
            // weight and waist each fell by at least 1 when BMI is under 30, or by at least 2
            // otherwise. For example, BMI 28 with weight 70 to 68.5 and waist 90 to 89 qualifies.
            // Before 2018 the detailed-check string is null.
            string sql = @"
update
	[{table_判定結果}]
set
	[階層化_動機付け支援相当候補] = case
        when mm.[昨年度_階層化_結果] = '積極的支援' and mm.[階層化_結果] = '積極的支援' and mm.[昨年度_保健指導_実施時点コード] = 2
            and
            case
                when mm.[ＢＭＩ] < 30 and (mm.[昨年度_体重] - mm.[体重]) >= 1 and (mm.[昨年度_腹囲] - mm.[腹囲]) >= 1 then 1
                when mm.[ＢＭＩ] >= 30 and (mm.[昨年度_体重] - mm.[体重]) >= 2 and (mm.[昨年度_腹囲] - mm.[腹囲]) >= 2 then 1
            end = 1
            then 1
        else 0
    end,
	[階層化_詳細健診対象] = case
        when [年度] >= 2018 then
		    Case when mm.[階層化_判定値_血圧] >= 2 then '心' else '○' end 
            + case 
                when mm.[階層化_判定値_血圧] >= 2 or mm.[階層化_判定値_血糖] >= 2 then '眼'
                when mm.[階層化_判定値_血圧] < 2 and (mm.[空腹時血糖] is null and mm.[ＨｂＡ１ｃ_ＮＧＳＰ] is null and mm.[随時血糖] is null)
                    and mm.[昨年度_階層化_判定値_血糖] >= 2 then '眼'
                else '○' 
              end
		    + case when ([貧血] = 1) then '貧' else '○' end
            + case when mm.[階層化_判定値_血圧] >= 1 or mm.[階層化_判定値_血糖] >= 1 then '腎' else '○' end 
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
            sql = mmReplaceSql(sql, dn);

            return sql;
        }
    }
}
