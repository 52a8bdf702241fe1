/*
 * Holds SQL Server view templates whose {0:000} placeholder takes a number padded to three digits,
 * so 7 gives mm40_d007_健診_v.
 */
using System.Data.SqlClient;

namespace mm50Tables {
    internal static class mmTables {
        /// <summary>
        /// 健診テーブル 
        /// 意識しないと糖負荷の日時を見ちゃってNGSPを計算してしまう．
        /// </summary>
        internal static class mm40健診テーブル  {
            /// <summary>
            /// Before 2013/4/1 NGSP is 1.02×stored+0.25 (5.0 gives 5.4), and stored values over 980
            /// become 999.9; from that date JDS is 0.98×stored−0.245.
            /// </summary>
            const string sqlCreate健診_v =
@"
 create view mm40_d{0:000}_健診_v AS 
SELECT 
 健診データ.* 
,case when [実施年月日] <  '2013/4/1' then case when [ＨｂＡ１ｃ] > 980 then 999.9 else cast(1.02 * [ＨｂＡ１ｃ] + 0.25 as decimal(4,1)) end else [ＨｂＡ１ｃ] end as [ＨｂＡ１ｃ_ＮＧＳＰ] 
,case when [実施年月日] >= '2013/4/1'  then cast(0.98 * [ＨｂＡ１ｃ] - 0.245 as decimal(4,1)) else [ＨｂＡ１ｃ] end as [ＨｂＡ１ｃ_ＪＤＳ] 
FROM mm40_d{0:000}_健診データ as 健診データ 
";
            /// <summary>
            /// Same pre-2013/4/1 rule, keyed on 糖負荷_実施年月日, with no JDS column.
            /// </summary>
            const string sqlCreate糖負荷_v =
@"
 create view mm40_d{0:000}_糖負荷_v AS 
SELECT 
 糖負荷.* 
,case when [糖負荷_実施年月日] <  '2013/4/1' then case when [糖負荷_ＨｂＡ１ｃ] > 980 then 999.9 else cast(1.02 * [糖負荷_ＨｂＡ１ｃ] + 0.25 as decimal(4,1)) end else [糖負荷_ＨｂＡ１ｃ] end as [糖負荷_ＨｂＡ１ｃ_ＮＧＳＰ] 
FROM mm40_d{0:000}_糖負荷 as 糖負荷 
";

        }
    }
}
