/*
 * Builds SQL for a set of health guidance report sheets and writes the results into a workbook
 * through mmEngAdoExcel. The caller sets the public fields: organisation, checkup year,
 * institution filter and insurer name. doCreate first rebuilds a numbering view, then asks getSql
 * for the queries and hands them to xCreateSheet one sheet at a time. getSql turns the fields into
 * WHERE fragments and passes them to the nested builders, which fill in the active organisation's
 * table names. Each sheet gets fixed header rows, the query rows and a closing count row; the 継続Ａ
 * sheet also gets the early-termination rows appended below its own data.
 */
using mm50simple;
using mm50PlgHgSheets;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static mm50PlgHgSheets.mm40保健指導テーブル;

namespace mm70PlgHg報告XML {

    /// <summary>
    /// Shared state lives in the public fields at the end of the class. getSql, xCreateView and
    /// xCreateSheet all read mmActive団体 to name their tables, so it has to be set before doInit,
    /// doCreate or getSql is called.
    /// </summary>
    class mmHgEng報告データ作成 {
        #region 入力支援
        /// <summary>
        /// Each builder returns a query with its table placeholders replaced by the organisation's
        /// table names and the period placeholder replaced by the caller's WHERE fragment. The
        /// {addColumns} marker is left in place for getSql to fill. No placeholder name is a prefix
        /// of another, because each ends in its own closing percent sign or brace, so the order of
        /// the table Replace calls does not change the result.
        /// </summary>
        static class mmSql保健指導報告 {
            /// <summary>
            /// 実施した保健指導の初回支援データを表示するSQL
            /// </summary>
            internal static string sql初回(mm団体 dn, string sql条件句)
            {
                // One row per first interview (種別 1) that has an 実施日. 支援形態 codes are folded into
                // report codes: 1 or 2 becomes 1, 3 becomes 2, 4 or 5 becomes 3, 6 or 7 becomes 4
                // and 11 becomes 5; any other value, NULL included, gives NULL. The institution
                // number is left-padded to ten characters, so 番号 123 becomes '0000000123'. A NULL
                // number takes the fixed fallback string, and a NULL or zero number reports the
                // name '医療保険者'. Before 2018 the category comes from 階層化_ステップ４, where only 1 and 2
                // pass through.
                string sql保健指導報告_初回 = @"
select 
 '5' [/],
 mm.[年度] [年度],
 mm.[個人_名前漢字] [氏名],
 mm.[個人_被保険者証等記号] as  [被保険者証記号],
 dbo.mm全角数字(mm.[個人_被保険者証等番号]) [被保険者証番号],
 mm.[個人_生年月日] [生年月日],
 mm.[個人_利用券整理番号] [利用券整理番号],
 case 
  when mm.[年度] >= 2018 then ho.[保健指導区分]
  else (case mm.[階層化_ステップ４] when 1 then 1 when 2 then 2 end)
 end [保健指導区分],
 case when mo.行動変容ステージ = 0 then NULL else mo.行動変容ステージ end [行動変容ステージ],
 (select コース名 from mm40_optHg_コース見出し where id = ho.指導コースID) [保健指導コース名],
 ms.実施日 [面接の実施日付],
 case 
  when ms.支援形態 in (1, 2) then 1
  when ms.支援形態 in (3) then 2
  when ms.支援形態 in (4, 5) then 3
  when ms.支援形態 in (6, 7) then 4
  when ms.支援形態 in (11) then 5
 end  [面接による支援の支援形態],
 case 
  when hb.支援形態 in (1, 2) then 1
  when hb.支援形態 in (3) then 2
  when hb.支援形態 in (4, 5) then 3
  when hb.支援形態 in (6, 7) then 4
  when hb.支援形態 in (11) then 5
 end  [初回分割面接による支援の支援形態],
 ms.実施時間 [初回面接の実施時間],
 hb.実施時間 [初回分割面接の実施時間],
 --Left(ms.コメント,256) [初回面接情報],
 ms.コメント [初回面接情報],
 RIGHT('0000000000' + isNull(CONVERT(varchar,hog.番号),'5521111111'), 10) [支援の委託先保健指導機関番号],
 --hog.title [支援の委託先保健指導機関名],
 case when isnull(cast(hog.番号 as bigint),0) = 0  then '医療保険者' else hog.title end [支援の委託先保健指導機関名],
 RIGHT('0000000000' + isNull(CONVERT(varchar,hogg.番号),'5521111111'), 10) [初回分割支援の委託先保健指導機関番号],
 --hogg.title [初回分割支援の委託先保健指導機関名],
 case when isnull(cast(hogg.番号 as bigint),0) = 0  then '医療保険者' else hogg.title end [初回分割支援の委託先保健指導機関名],
 hb.実施日[初回分割実施日],
 hb.初回未完了[初回未完了],
 hp.種別 [面接の実施者],
 hpp.種別 [初回分割面接の実施者],
 cdv.コース_支援期間 [継続的支援予定期間],
 mo.腹囲 [目標腹囲],
 mo.体重 [目標体重],
 mo.収縮期血圧 [目標収縮期血圧],
 mo.拡張期血圧 [目標拡張期血圧],
 mo.削減量_１日 [１日の削減目標エネルギー量],
 mo.削減量_運動 [１日の運動による目標エネルギー量],
 mo.削減量_食事 [１日の食事による目標エネルギー量],
 cdv.[コース_合計_回数] [計画上の継続的な支援の実施回数],
 cdv.[コース_個別Ａ_回数] [計画上の継続的な支援の実施回数（個別支援A）],
 cdv.[コース_個別Ａ_時間] [計画上の継続的な支援の合計実施時間（個別支援A）],
 cdv.[コース_グループ_回数] [計画上の継続的な支援の実施回数（グループ支援）],
 cdv.[コース_グループ_時間] [計画上の継続的な支援の合計実施時間（グループ支援）],
 cdv.[コース_電話Ａ_回数] [計画上の継続的な支援の実施回数（電話Aによる支援）],
 cdv.[コース_電話Ａ_時間] [計画上の継続的な支援の合計実施時間（電話Aによる支援）],
 cdv.[コース_メールＡ_回数] [計画上の継続的な支援の実施回数（e-mailAによる支援）],
 cdv.[コース_支援Ａ_ポイント] [計画上の継続的な支援によるポイント（支援A)],
 cdv.[コース_個別Ｂ_回数] [計画上の継続的な支援の実施回数（個別支援B）],
 cdv.[コース_個別Ｂ_時間] [計画上の継続的な支援の合計実施時間（個別支援B）],
 cdv.[コース_電話Ｂ_回数] [計画上の継続的な支援の実施回数（電話Bによる支援）],
 cdv.[コース_電話Ｂ_時間] [計画上の継続的な支援の合計実施時間（電話Bによる支援）],
 cdv.[コース_メールＢ_回数] [計画上の継続的な支援の実施回数（e-mailBによる支援）],
 cdv.[コース_支援Ｂ_ポイント] [計画上の継続的な支援によるポイント（支援B)],
 cdv.[コース_合計_ポイント] [計画上の継続的な支援によるポイント（合計)]
 {addColumns}
from
 %table_保健指導明細% ms 
left outer join %table_保健指導% ho ON ho.ID = ms.保健指導ID
left outer join %table_保健指導一覧_v% hov ON ho.ID = hov.SYS_ID
left outer join %table_保健指導初回分割% hb ON ms.ID = hb.保健指導明細ID
left outer join %table_途中終了% ts ON ms.保健指導ID = ts.保健指導ID 
left outer join mm40_optHg_実施者 hp ON ms.実施者 = hp.id 
left outer join mm40_optHg_実施者 hpp ON hb.実施者 = hpp.id 
left outer join mm40_optHg_指導機関 hog ON hp.指導機関ID = hog.id
left outer join mm40_optHg_指導機関 hogg ON hpp.指導機関ID = hogg.id
left outer join %table_保健指導目標% mo ON ms.ID = mo.保健指導明細ID 
left outer join %table_健診% mm ON ho.健診ID = mm.健診_健診データ番号 
left outer join mm40_optHg_コース支援形態_v cdv
 on ho.指導コースID = cdv.SYS_コースID
left outer join (select * from %table_保健指導明細% where 種別 = 4) mss4 ON ms.保健指導ID = mss4.保健指導ID
left outer join (select * from %table_保健指導明細% where 種別 = 5) mss5 ON ms.保健指導ID = mss5.保健指導ID
where %期間指定% and ms.実施日 IS NOT NULL and ms.種別 = 1
 and mm.個人_利用券整理番号 <> ''
";
                // The table names go in first and the caller's WHERE fragment goes in last.
                // Because of that order, text inside the fragment is never rescanned by the table
                // replacements.
                sql保健指導報告_初回 = sql保健指導報告_初回.Replace("%table_保健指導%", mm40保健指導テーブル.mmSqlTable保健指導(dn))
                        .Replace("%table_保健指導一覧_v%", mm40保健指導テーブル.mmSqlTable保健指導一覧_v(dn))
                        .Replace("%table_保健指導明細%", mm40保健指導テーブル.mmSqlTable保健指導明細(dn))
                        .Replace("%table_保健指導初回分割%", mm40保健指導テーブル.mmSqlTable保健指導初回分割(dn))
                        .Replace("%table_途中終了%", mm40保健指導テーブル.mmSqlTable保健指導途中終了(dn))
                        .Replace("%table_保健指導目標%", mm40保健指導テーブル.mmSqlTable保健指導目標(dn))
                        .Replace("%table_健診%", dn.Tables.sql共通)
                        .Replace("%期間指定%", sql条件句);

                return sql保健指導報告_初回;
            }
            /// <summary>
            /// 初回面接の直後に初回分割面接実施 の条件でクエリ作成
            /// </summary>
            internal static string sql初回分割(mm団体 dn, string sql条件句)
            {
                // Uses the same columns as sql初回 but is driven by the split session. The interview
                // date is hb.実施日, both institution number and name come from the split-session
                // executor's institution (hogg), and a row is kept only when its split record has
                // a date. The WHERE clause tests hb and mm columns. As a result, first interviews
                // with no split row, or with no matching checkup row, drop out even though those
                // tables are left-joined.
                string sql保健指導報告_初回分割 = @"
select 
 '5' [/],
 mm.[年度] [年度],
 mm.[個人_名前漢字] [氏名],
 mm.[個人_被保険者証等記号] as  [被保険者証記号],
 dbo.mm全角数字(mm.[個人_被保険者証等番号]) [被保険者証番号],
 mm.[個人_生年月日] [生年月日],
 mm.[個人_利用券整理番号] [利用券整理番号],
 case 
  when mm.[年度] >= 2018 then ho.[保健指導区分]
  else (case mm.[階層化_ステップ４] when 1 then 1 when 2 then 2 end)
 end [保健指導区分],
 case when mo.行動変容ステージ = 0 then NULL else mo.行動変容ステージ end [行動変容ステージ],
 (select コース名 from mm40_optHg_コース見出し where id = ho.指導コースID) [保健指導コース名],
 hb.実施日 [面接の実施日付],
 case 
  when ms.支援形態 in (1, 2) then 1
  when ms.支援形態 in (3) then 2
  when ms.支援形態 in (4, 5) then 3
  when ms.支援形態 in (6, 7) then 4
  when ms.支援形態 in (11) then 5
 end  [面接による支援の支援形態],
 case 
  when hb.支援形態 in (1, 2) then 1
  when hb.支援形態 in (3) then 2
  when hb.支援形態 in (4, 5) then 3
  when hb.支援形態 in (6, 7) then 4
  when hb.支援形態 in (11) then 5
 end  [初回分割面接による支援の支援形態],
 ms.実施時間 [初回面接の実施時間],
 hb.実施時間 [初回分割面接の実施時間],
 --Left(ms.コメント,256) [初回面接情報],
 ms.コメント [初回面接情報],
 RIGHT('0000000000' + isNull(CONVERT(varchar, hogg.番号),'5521111111'), 10) [支援の委託先保健指導機関番号],
 --hogg.title [支援の委託先保健指導機関名],
 case when isnull(cast(hogg.番号 as bigint),0) = 0  then '医療保険者' else hogg.title end [支援の委託先保健指導機関名],
 RIGHT('0000000000' + isNull(CONVERT(varchar, hogg.番号),'5521111111'), 10) [初回分割支援の委託先保健指導機関番号],
 --hogg.title [初回分割支援の委託先保健指導機関名],
 case when isnull(cast(hogg.番号 as bigint),0) = 0 then '医療保険者' else hogg.title end [初回分割支援の委託先保健指導機関名],
 hb.実施日[初回分割実施日],
 hb.初回未完了[初回未完了],
 hp.種別 [面接の実施者],
 hpp.種別 [初回分割面接の実施者],
 cdv.コース_支援期間 [継続的支援予定期間],
 mo.腹囲 [目標腹囲],
 mo.体重 [目標体重],
 mo.収縮期血圧 [目標収縮期血圧],
 mo.拡張期血圧 [目標拡張期血圧],
 mo.削減量_１日 [１日の削減目標エネルギー量],
 mo.削減量_運動 [１日の運動による目標エネルギー量],
 mo.削減量_食事 [１日の食事による目標エネルギー量],
 cdv.[コース_合計_回数] [計画上の継続的な支援の実施回数],
 cdv.[コース_個別Ａ_回数] [計画上の継続的な支援の実施回数（個別支援A）],
 cdv.[コース_個別Ａ_時間] [計画上の継続的な支援の合計実施時間（個別支援A）],
 cdv.[コース_グループ_回数] [計画上の継続的な支援の実施回数（グループ支援）],
 cdv.[コース_グループ_時間] [計画上の継続的な支援の合計実施時間（グループ支援）],
 cdv.[コース_電話Ａ_回数] [計画上の継続的な支援の実施回数（電話Aによる支援）],
 cdv.[コース_電話Ａ_時間] [計画上の継続的な支援の合計実施時間（電話Aによる支援）],
 cdv.[コース_メールＡ_回数] [計画上の継続的な支援の実施回数（e-mailAによる支援）],
 cdv.[コース_支援Ａ_ポイント] [計画上の継続的な支援によるポイント（支援A)],
 cdv.[コース_個別Ｂ_回数] [計画上の継続的な支援の実施回数（個別支援B）],
 cdv.[コース_個別Ｂ_時間] [計画上の継続的な支援の合計実施時間（個別支援B）],
 cdv.[コース_電話Ｂ_回数] [計画上の継続的な支援の実施回数（電話Bによる支援）],
 cdv.[コース_電話Ｂ_時間] [計画上の継続的な支援の合計実施時間（電話Bによる支援）],
 cdv.[コース_メールＢ_回数] [計画上の継続的な支援の実施回数（e-mailBによる支援）],
 cdv.[コース_支援Ｂ_ポイント] [計画上の継続的な支援によるポイント（支援B)],
 cdv.[コース_合計_ポイント] [計画上の継続的な支援によるポイント（合計)]
 {addColumns}
from
 %table_保健指導明細% ms 
left outer join %table_保健指導% ho ON ho.ID = ms.保健指導ID
left outer join %table_保健指導一覧_v% hov ON ho.ID = hov.SYS_ID
left outer join %table_保健指導初回分割% hb ON ms.ID = hb.保健指導明細ID
left outer join %table_途中終了% ts ON ms.保健指導ID = ts.保健指導ID 
left outer join mm40_optHg_実施者 hp ON ms.実施者 = hp.id 
left outer join mm40_optHg_実施者 hpp ON hb.実施者 = hpp.id 
left outer join mm40_optHg_指導機関 hog ON hp.指導機関ID = hog.id
left outer join mm40_optHg_指導機関 hogg ON hpp.指導機関ID = hogg.id
left outer join %table_保健指導目標% mo ON ms.ID = mo.保健指導明細ID 
left outer join %table_健診% mm ON ho.健診ID = mm.健診_健診データ番号 
left outer join mm40_optHg_コース支援形態_v cdv
 on ho.指導コースID = cdv.SYS_コースID
left outer join (select * from %table_保健指導明細% where 種別 = 4) mss4 ON ms.保健指導ID = mss4.保健指導ID
left outer join (select * from %table_保健指導明細% where 種別 = 5) mss5 ON ms.保健指導ID = mss5.保健指導ID
where %期間指定% and ms.種別 = 1 and hb.実施日 IS NOT NULL
 and mm.個人_利用券整理番号 <> ''
";
                // The Replace order is the same as in sql初回. getSql passes sql条件句2 here, whose
                // institution filter goes through hb instead of ms.
                sql保健指導報告_初回分割 = sql保健指導報告_初回分割.Replace("%table_保健指導%", mm40保健指導テーブル.mmSqlTable保健指導(dn))
                        .Replace("%table_保健指導一覧_v%", mm40保健指導テーブル.mmSqlTable保健指導一覧_v(dn))
                        .Replace("%table_保健指導明細%", mm40保健指導テーブル.mmSqlTable保健指導明細(dn))
                        .Replace("%table_保健指導初回分割%", mm40保健指導テーブル.mmSqlTable保健指導初回分割(dn))
                        .Replace("%table_途中終了%", mm40保健指導テーブル.mmSqlTable保健指導途中終了(dn))
                        .Replace("%table_保健指導目標%", mm40保健指導テーブル.mmSqlTable保健指導目標(dn))
                        .Replace("%table_健診%", dn.Tables.sql共通)
                        .Replace("%期間指定%", sql条件句);

                return sql保健指導報告_初回分割;
            }

            internal static string sql途中終了(mm団体 dn, string sql条件句)
            {
                // Yields one row per terminated guidance that has a dated first interview but no
                // dated 種別 2 detail. The column list mirrors sql継続Ｂ one for one, 23 columns before
                // {addColumns}. Most columns are NULL, 支援回数 is fixed at 1 and only the termination
                // date is filled. This is why xCreateSheet can append these rows under the 継続Ａ
                // data without a new header row.
                string sql保健指導報告_途中終了 = @"
select 
    '5' [/],
    mm.[年度] [年度],
    mm.[個人_名前漢字] [氏名],
    mm.[個人_被保険者証等記号] as  [被保険者証記号],
    dbo.mm全角数字(mm.[個人_被保険者証等番号]) [被保険者証番号], -- 全角
    mm.[個人_生年月日] [生年月日],
    mm.[個人_利用券整理番号] [利用券整理番号],
    1 [支援回数],
    null [支援の支援形態],
    null [支援の実施日付],
    null [支援のポイント],
    null [支援A実施時間],
    null [支援A情報],
    null [支援A実施ポイント],
    null [支援B実施時間],
    null [支援B情報],
    null [支援B実施ポイント],
    null [支援の実施者],
    null [指導機関ID],
    null [初回指導機関ID],
    null [支援の委託先保健指導機関番号],
    null [支援の委託先保健指導機関名],
    ts.中断日 [途中終了又は中断年月日]
    {addColumns}
from
    %table_保健指導明細% ms 
left outer join %table_保健指導% ho ON ho.ID = ms.保健指導ID
left outer join %table_保健指導初回分割% hb ON ms.ID = hb.保健指導明細ID 
left outer join %table_健診% mm ON ho.健診ID = mm.健診_健診データ番号 
left outer join %table_途中終了% ts ON ms.保健指導ID = ts.保健指導ID 
left outer join {table_保健指導一覧_v} hov ON ms.保健指導ID = hov.SYS_ID
where %期間指定% and ms.種別 = 1
    and mm.個人_利用券整理番号 <> ''
    and ms.実施日 IS NOT NULL
    and hov.[途中終了] = 1 
    and (select count(*) from %table_保健指導明細% where [保健指導ID] = ms.保健指導ID and [実施日] is not null and [種別] = 2) = 0
";
                // The join to the list view is written with the brace placeholder
                // {table_保健指導一覧_v}, which only the last Replace fills.
                sql保健指導報告_途中終了 = sql保健指導報告_途中終了.Replace("%table_保健指導%", mm40保健指導テーブル.mmSqlTable保健指導(dn))
                                            .Replace("%table_保健指導一覧_v%", mm40保健指導テーブル.mmSqlTable保健指導一覧_v(dn))
                                            .Replace("%table_保健指導明細%", mm40保健指導テーブル.mmSqlTable保健指導明細(dn))
                                            .Replace("%table_保健指導初回分割%", mm40保健指導テーブル.mmSqlTable保健指導初回分割(dn))
                                            .Replace("%table_健診%", dn.Tables.sql共通)
                                            .Replace("%期間指定%", sql条件句)
                                            .Replace("%table_途中終了%", mm40保健指導テーブル.mmSqlTable保健指導途中終了(dn))
                                            .Replace("{table_保健指導一覧_v}", mm40保健指導テーブル.mmSqlTable保健指導一覧_v(dn));
                return sql保健指導報告_途中終了;
            }
            /// <summary>
            /// Builds the continuing-support query for either kind. "A" keeps 支援形態 1, 3, 4 and 6,
            /// "B" keeps 2, 5 and 7, and any other value keeps every 支援形態 through "1=1". getSql
            /// calls it with both letters, so the 継続Ａ sheet also comes from this method.
            /// </summary>
            internal static string sql継続Ｂ(string mm支援種別, mm団体 dn, string sql条件句)
            {
                string sql継続的支援種別 = "1=1";
                switch (mm支援種別)
                {
                    case "A":
                        sql継続的支援種別 = "ms.支援形態 in (1,3,4,6)";
                        break;
                    case "B":
                        sql継続的支援種別 = "ms.支援形態 in (2,5,7)";
                        break;
                    default:
                        sql継続的支援種別 = "1=1";
                        break;
                }

                // Rows are details of 種別 2 or 4. 支援回数 is the per-guidance sequence number from the
                // view that xCreateView builds, and the rows are ordered by it. The A and B time,
                // comment and point columns are filled only when 支援形態 is in that kind's set: a
                // 支援形態 3 row has values under A and NULLs under B. A detail without 実施日 is not in
                // the view, so its 支援回数 is NULL.
                string sql保健指導報告_継続Ｂ = @"
select
    '5' [/],
    mm.[年度] [年度],
    mm.[個人_名前漢字] [氏名],
    mm.[個人_被保険者証等記号] as  [被保険者証記号],
    dbo.mm全角数字(mm.[個人_被保険者証等番号]) [被保険者証番号], -- 全角
    mm.[個人_生年月日] [生年月日],
    mm.[個人_利用券整理番号] [利用券整理番号],
    mso.通番 [支援回数],
    ms.支援形態  [支援の支援形態],
    ms.実施日 [支援の実施日付],
    ms.ポイント [支援のポイント],
    case when ms.支援形態 in (1,3,4,6) then ms.実施時間 end [支援A実施時間],
    --case when ms.支援形態 in (1,3,4,6) then Left(ms.コメント,256) end [支援A情報],
    case when ms.支援形態 in (1,3,4,6) then ms.コメント end [支援A情報],
    case when ms.支援形態 in (1,3,4,6) then ms.ポイント end [支援A実施ポイント],
    case when ms.支援形態 in (2,5,7) then ms.実施時間 end [支援B実施時間],
    --case when ms.支援形態 in (2,5,7) then Left(ms.コメント,256) end [支援B情報],
    case when ms.支援形態 in (2,5,7) then ms.コメント end [支援B情報],
    case when ms.支援形態 in (2,5,7) then ms.ポイント end [支援B実施ポイント],
    hp.種別 [支援の実施者],
    hp.指導機関ID [指導機関ID],
    fog.指導機関ID [初回指導機関ID],
    RIGHT('0000000000' + isNull(CONVERT(varchar,hog.番号),'5521111111'),10) [支援の委託先保健指導機関番号],
    --case when hp.指導機関ID <> fog.指導機関ID then hog.title end [支援の委託先保健指導機関名],
    --hog.title [支援の委託先保健指導機関名],
    case when isnull(cast(hog.番号 as bigint),0) = 0  then '医療保険者' else hog.title end [支援の委託先保健指導機関名],
    ts.中断日 [途中終了又は中断年月日]
    {addColumns}
from
    %table_保健指導明細% ms
left outer join
    %Sql_継続的支援順序付け% mso 
ON
    mso.ID = ms.ID
left outer join %table_保健指導% ho ON ms.保健指導ID = ho.id
left outer join %table_保健指導一覧_v% hov ON ho.ID = hov.SYS_ID
left outer join %table_保健指導初回分割% hb ON ms.ID = hb.保健指導明細ID 
left outer join mm40_optHg_実施者 hp ON ms.実施者 = hp.id 
left outer join mm40_optHg_指導機関 hog ON hp.指導機関ID = hog.id
left outer join %table_初回面接指導機関% fog ON ms.保健指導ID = fog.保健指導ID 
left outer join %table_途中終了% ts ON ms.保健指導ID = ts.保健指導ID 
left outer join %table_健診% mm ON ho.健診ID = mm.健診_健診データ番号
left outer join (select * from %table_保健指導明細% where 種別 = 4) mss4 ON ms.保健指導ID = mss4.保健指導ID
left outer join (select * from %table_保健指導明細% where 種別 = 5) mss5 ON ms.保健指導ID = mss5.保健指導ID
where 
    %期間指定% and ms.種別 in (2, 4) 
and
    %sql_継続的支援種別%     -- 継続的支援
and mm.個人_利用券整理番号 <> '' 
order by mso.通番
";
                // %Sql_継続的支援順序付け% becomes the view name that xCreateView creates, so that view has
                // to exist before this query runs.
                sql保健指導報告_継続Ｂ = sql保健指導報告_継続Ｂ.Replace("%table_保健指導%", mm40保健指導テーブル.mmSqlTable保健指導(dn))
                                            .Replace("%table_保健指導一覧_v%", mm40保健指導テーブル.mmSqlTable保健指導一覧_v(dn))
                                            .Replace("%table_保健指導明細%", mm40保健指導テーブル.mmSqlTable保健指導明細(dn))
                                            .Replace("%table_保健指導初回分割%", mm40保健指導テーブル.mmSqlTable保健指導初回分割(dn))
                                            .Replace("%table_途中終了%", mm40保健指導テーブル.mmSqlTable保健指導途中終了(dn))
                                            .Replace("%table_初回面接指導機関%", mm40保健指導テーブル.mmSqlTable初回面接指導機関一覧_v(dn))
                                            .Replace("%table_健診%", dn.Tables.sql共通)
                                            .Replace("%期間指定%", sql条件句)
                                            .Replace("%Sql_継続的支援順序付け%", mm40保健指導テーブル.mmSqlTable保健指導明細_実施済通番_v(dn))
                                            .Replace("%sql_継続的支援種別%", sql継続的支援種別);
                return sql保健指導報告_継続Ｂ;
            }
            /// <summary>
            /// One row per dated 種別 3 detail, carrying the midpoint measurements and
            /// lifestyle-change values. Unlike the first-interview and final queries, 支援形態 is
            /// reported as stored, without folding. The first-interview institution view (fog) adds
            /// 初回指導機関ID next to the executor's own institution ID.
            /// </summary>
            internal static string sql中間(mm団体 dn, string sql条件句)
            {
                string sql保健指導報告_中間終了 = @"
select 
 '5' [/],
 mm.[年度] [年度],
 mm.[個人_名前漢字] [氏名],
 mm.[個人_被保険者証等記号] as  [被保険者証記号],
 dbo.mm全角数字(mm.[個人_被保険者証等番号]) [被保険者証番号],  -- 全角
 mm.[個人_生年月日] [生年月日],
 mm.[個人_利用券整理番号] [利用券整理番号],
 ms.実施日 [中間評価の実施日付],
 ms.支援形態 [中間評価の支援形態],
 ms.実施時間 [中間評価の実施時間],
 --Left(ms.コメント,256) [中間評価情報],
 ms.コメント [中間評価情報],
 ms.ポイント [中間評価の実施ポイント],
 hp.種別 [中間評価時の実施者],
 ms.腹囲 [中間評価時の腹囲],
 ms.体重 [中間評価時の体重],
 ms.収縮期血圧 [中間評価時の収縮期血圧],
 ms.拡張期血圧 [中間評価時の拡張期血圧],
 ms.生活改善_食事 [中間評価時の生活習慣の改善（栄養・食生活）],
 ms.生活改善_運動 [中間評価時の生活習慣の改善（身体活動）],
 ms.生活改善_喫煙 [中間評価時の生活習慣の改善 (喫煙)],
 hp.指導機関ID [指導機関ID],
 fog.指導機関ID [初回指導機関ID],
 RIGHT('0000000000' + isNull(CONVERT(varchar, hog.番号),'5521111111'), 10) [支援の委託先保健指導機関番号],
 --case when hp.指導機関ID <> fog.指導機関ID then hog.title end [支援の委託先保健指導機関名]
 --hog.title [支援の委託先保健指導機関名]
 case when isnull(cast(hog.番号 as bigint),0) = 0  then '医療保険者' else hog.title end [支援の委託先保健指導機関名]
    {addColumns}
from
 %table_保健指導明細% ms 
left outer join %table_保健指導% ho ON ms.保健指導ID = ho.id
left outer join %table_保健指導一覧_v% hov ON ho.ID = hov.SYS_ID
left outer join %table_保健指導初回分割% hb ON ms.ID = hb.保健指導明細ID
left outer join %table_途中終了% ts ON ms.保健指導ID = ts.保健指導ID 
left outer join mm40_optHg_実施者 hp ON ms.実施者 = hp.id 
left outer join mm40_optHg_指導機関 hog ON hp.指導機関ID = hog.id
left outer join %table_初回面接指導機関% fog ON ms.保健指導ID = fog.保健指導ID 
left outer join %table_健診% mm ON ho.健診ID = mm.健診_健診データ番号
left outer join (select * from %table_保健指導明細% where 種別 = 4) mss4 ON ms.保健指導ID = mss4.保健指導ID
left outer join (select * from %table_保健指導明細% where 種別 = 5) mss5 ON ms.保健指導ID = mss5.保健指導ID
where %期間指定% and ms.種別 = 3
 and mm.個人_利用券整理番号 <> ''
 and ms.実施日 is not null
";

                sql保健指導報告_中間終了 = sql保健指導報告_中間終了.Replace("%table_保健指導%", mm40保健指導テーブル.mmSqlTable保健指導(dn))
                                            .Replace("%table_保健指導一覧_v%", mm40保健指導テーブル.mmSqlTable保健指導一覧_v(dn))
                                            .Replace("%table_保健指導明細%", mm40保健指導テーブル.mmSqlTable保健指導明細(dn))
                                            .Replace("%table_保健指導初回分割%", mm40保健指導テーブル.mmSqlTable保健指導初回分割(dn))
                                            .Replace("%table_途中終了%", mm40保健指導テーブル.mmSqlTable保健指導途中終了(dn))
                                            .Replace("%table_初回面接指導機関%", mm40保健指導テーブル.mmSqlTable初回面接指導機関一覧_v(dn))
                                            .Replace("%table_健診%", dn.Tables.sql共通)
                                            .Replace("%期間指定%", sql条件句);
                return sql保健指導報告_中間終了;
            }
            /// <summary>
            /// One row per dated 種別 4 or 5 detail, joined with totals over every dated 種別 2, 3 or 4
            /// detail of the same guidance. 支援形態 folding here stops at 4, so code 11 or any other
            /// value reports NULL.
            /// </summary>
            internal static string sql最終(mm団体 dn, string sql条件句)
            {
                // In hmg, count(*) counts every dated detail, while the per-form counts include
                // only their own code. A sum with no matching rows is NULL, not 0. Example:
                // details with 支援形態 1 (20 min, 10 points), 2 (5 min, 5 points) and 1 (15 min, 10
                // points) give 合計_回数 3, 個別Ａ_回数 2, 個別Ａ_時間 35, 個別Ｂ_時間 5, 支援Ａ_ポイント 20, 支援Ｂ_ポイント 5 and
                // 合計_ポイント 25. 支援_終了日 is the latest of those dates.
                string sql保健指導報告_最終 = @"
select 
 '5' [/],
 mm.[年度] [年度],
 mm.[個人_名前漢字] [氏名],
    mm.[個人_被保険者証等記号] as  [被保険者証記号],
 dbo.mm全角数字(mm.[個人_被保険者証等番号]) [被保険者証番号], -- 全角
 mm.[個人_生年月日] [生年月日],
 mm.[個人_利用券整理番号] [利用券整理番号],
 ms.実施日   [評価の実施日付],
 --Left(ms.コメント,256) [実績評価情報],
 ms.コメント [実績評価情報],
 case 
  when ms.支援形態 in (1, 2) then 1
  when ms.支援形態 in (3) then 2
  when ms.支援形態 in (4, 5) then 3
  when ms.支援形態 in (6, 7) then 4
 end  [評価の支援形態又は確認方法],
 hp.種別     [評価の実施者],
 ms.確認回数 [3か月後の評価ができない場合の確認回数],
 ms.腹囲     [3か月後の評価時の腹囲],
 ms.体重     [3か月後の評価時の体重],
 ms.収縮期血圧 [3か月後の評価時の収縮期血圧],
 ms.拡張期血圧 [3か月後の評価時の拡張期血圧],
 ms.生活改善_食事 [3か月後の評価時の保健指導による生活習慣の改善（栄養・食生活）],
 ms.生活改善_運動 [3か月後の評価時の保健指導による生活習慣の改善（身体活動）],
 ms.生活改善_喫煙 [3か月後の評価時の保健指導による生活習慣の改善 (喫煙)],
 hp.指導機関ID [指導機関ID],
 fog.指導機関ID [初回指導機関ID],
 RIGHT('0000000000' + isNull(CONVERT(varchar, hog.番号),'5521111111'), 10) [支援の委託先保健指導機関番号],
 --case when hp.指導機関ID <> fog.指導機関ID then hog.title end [支援の委託先保健指導機関名],
 --hog.title [支援の委託先保健指導機関名],
 case when isnull(cast(hog.番号 as bigint),0) = 0 then '医療保険者' else hog.title end [支援の委託先保健指導機関名],
 合計_回数 [実施上の継続的な支援の実施回数],
 [個別Ａ_回数] [実施上の継続的な支援の実施回数（個別支援A）],
 [個別Ａ_時間] [実施上の継続的な支援の合計実施時間（個別支援A）],
 [グループ_回数] [実施上の継続的な支援の実施回数（グループ支援）],
 [グループ_時間] [実施上の継続的な支援の合計実施時間（グループ支援）],
 [電話Ａ_回数] [実施上の継続的な支援の実施回数（電話Aによる支援）],
 [電話Ａ_時間] [実施上の継続的な支援の合計実施時間（電話Aによる支援）],
 [メールＡ_回数] [実施上の継続的な支援の実施回数（e-mailAによる支援）],
 [支援Ａ_ポイント] [実施上の継続的な支援によるポイント（支援A)],
 [個別Ｂ_回数] [実施上の継続的な支援の実施回数（個別支援B）],
 [個別Ｂ_時間] [実施上の継続的な支援の合計実施時間（個別支援B）],
 [電話Ｂ_回数] [実施上の継続的な支援の実施回数（電話Bによる支援）],
 [電話Ｂ_時間] [実施上の継続的な支援の合計実施時間（電話Bによる支援）],
 [メールＢ_回数] [実施上の継続的な支援の実施回数（e-mailBによる支援）],
 [支援Ｂ_ポイント] [実施上の継続的な支援によるポイント（支援B)],
 [合計_ポイント] [実施上の継続的な支援によるポイント（合計)],
 [喫煙指導_回数] [禁煙指導の実施回数],
 [支援_終了日] [実施上の継続的な支援の終了日]
    {addColumns}
from
 %table_保健指導明細% ms 
left outer join %table_保健指導% ho ON ms.保健指導ID = ho.id
left outer join %table_保健指導一覧_v% hov ON ho.ID = hov.SYS_ID
left outer join %table_保健指導初回分割% hb ON ms.ID = hb.保健指導明細ID 
left outer join %table_途中終了% ts ON ms.保健指導ID = ts.保健指導ID 
left outer join mm40_optHg_実施者 hp ON ms.実施者 = hp.id 
left outer join mm40_optHg_指導機関 hog ON hp.指導機関ID = hog.id
left outer join %table_初回面接指導機関% fog ON ms.保健指導ID = fog.保健指導ID 
left outer join %table_健診% mm ON ho.健診ID = mm.健診_健診データ番号 
left outer join (select * from %table_保健指導明細% where 種別 = 4) mss4 ON ms.保健指導ID = mss4.保健指導ID
left outer join (select * from %table_保健指導明細% where 種別 = 5) mss5 ON ms.保健指導ID = mss5.保健指導ID
left outer join (
select
 保健指導ID,
 count(*) 合計_回数,
 count(case when 支援形態 = 1 then 1 end) [個別Ａ_回数],
 count(case when 支援形態 = 2 then 1 end) [個別Ｂ_回数],
 count(case when 支援形態 = 3 then 1 end) [グループ_回数],
 count(case when 支援形態 = 4 then 1 end) [電話Ａ_回数],
 count(case when 支援形態 = 5 then 1 end) [電話Ｂ_回数],
 count(case when 支援形態 = 6 then 1 end) [メールＡ_回数],
 count(case when 支援形態 = 7 then 1 end) [メールＢ_回数],

 sum(case when 支援形態 = 1 then 実施時間 end) [個別Ａ_時間],
 sum(case when 支援形態 = 2 then 実施時間 end) [個別Ｂ_時間],
 sum(case when 支援形態 = 3 then 実施時間 end) [グループ_時間],
 sum(case when 支援形態 = 4 then 実施時間 end) [電話Ａ_時間],
 sum(case when 支援形態 = 5 then 実施時間 end) [電話Ｂ_時間],
 sum(case when 支援形態 = 6 then 実施時間 end) [メールＡ_時間],
 sum(case when 支援形態 = 7 then 実施時間 end) [メールＢ_時間],

 sum(case when 支援形態 in (1, 3, 4, 6) then ポイント end) [支援Ａ_ポイント],
 sum(case when 支援形態 in (2, 5, 7) then ポイント end) [支援Ｂ_ポイント],
 sum(ポイント) [合計_ポイント],

 count(case when 生活改善_喫煙 > 0 then 1 end) [喫煙指導_回数],
 max(実施日) [支援_終了日]
from
 %table_保健指導明細% 
where
 種別 in (2,3,4)  -- 初回面接と最終確認を除く
 and ([実施日] is not NULL)
group by
 保健指導ID
) hmg
ON ms.保健指導ID = hmg.保健指導ID
where %期間指定% and ms.種別 in (4, 5) --SQL「途中終了_実施回数」で置き換える
 and mm.個人_利用券整理番号 <> '' and ms.実施日 IS NOT NULL
";

                sql保健指導報告_最終 = sql保健指導報告_最終.Replace("%table_保健指導%", mm40保健指導テーブル.mmSqlTable保健指導(dn))
                                            .Replace("%table_保健指導一覧_v%", mm40保健指導テーブル.mmSqlTable保健指導一覧_v(dn))
                                            .Replace("%table_保健指導明細%", mm40保健指導テーブル.mmSqlTable保健指導明細(dn))
                                            .Replace("%table_保健指導初回分割%", mm40保健指導テーブル.mmSqlTable保健指導初回分割(dn))
                                            .Replace("%table_途中終了%", mm40保健指導テーブル.mmSqlTable保健指導途中終了(dn))
                                            .Replace("%table_初回面接指導機関%", mm40保健指導テーブル.mmSqlTable初回面接指導機関一覧_v(dn))
                                            .Replace("%table_健診%", dn.Tables.sql共通)
                                            .Replace("%期間指定%", sql条件句);
                return sql保健指導報告_最終;
            }
            #region 条件句
            /// <summary>
            /// Returns "1=1" unless both dates differ from default(DateTime). Kind 1 keeps guidance
            /// whose first interview (種別 1) falls in the range. Kind 2 keeps guidance whose 種別 4 or
            /// 5 detail, or whose termination date, falls in the range. Kinds 1 and 2 also require
            /// ms.実施日; kind 0 and any unknown kind stay "1=1".
            /// </summary>
            internal static string sql期間指定(DateTime dd1, DateTime dd2, mm団体 dn, int mm期間種別)
            {
                string sql条件句 = "1=1";
                if (dd1 != default(DateTime) && dd2 != default(DateTime))
                {

                    switch (mm期間種別)
                    {
                        case 0:
                            #region
                            break;
                            #endregion

                        case 1:
                            #region
                            sql条件句 = @"ms.[保健指導ID] = any(select [保健指導ID] from {table_明細} where [種別] = 1 and [実施日] between '{0}' and '{1}') and ms.[実施日] is not null";
                            break;
                            #endregion

                        case 2:
                            #region
                            sql条件句 = @"
ms.[保健指導ID] = any(
 select [保健指導ID] from {table_明細} where [種別] in (4,5) and [実施日] between '{0}' and '{1}'
 union 
 select [保健指導ID] from {table_途中終了} where [中断日] between '{0}' and '{1}'
) and ms.[実施日] is not null
";
                            sql条件句 = sql条件句.Trim();
                            break;
                            #endregion
                    }
                    // The table placeholders have to be replaced before string.Format. Left in
                    // place, {table_明細} is not a valid format item and Format would throw
                    // FormatException.
                    sql条件句 = sql条件句.Replace("{table_明細}", mm40保健指導テーブル.mmSqlTable保健指導明細(dn))
                                        .Replace("{table_途中終了}", mm40保健指導テーブル.mmSqlTable保健指導途中終了(dn));
                    // The dates go in as ToShortDateString text, so their form follows the current
                    // culture and must be one SQL Server can parse. BETWEEN includes both end
                    // dates.
                    sql条件句 = string.Format(sql条件句, dd1.ToShortDateString(), dd2.ToShortDateString());

                }

                return sql条件句;
            }
            /// <summary>
            /// Same as sql期間指定, except that kind 0 filters on the split-session date hb.[実施日]. The
            /// kind 0 fragment therefore only fits queries that alias the split table as hb.
            /// </summary>
            internal static string sql期間指定2(DateTime dd1, DateTime dd2, mm団体 dn, int mm期間種別)
            {
                string sql条件句 = "1=1";
                if (dd1 != default(DateTime) && dd2 != default(DateTime))
                {

                    switch (mm期間種別)
                    {
                        case 0:
                            #region
                            sql条件句 = @"(hb.[実施日] between '{0}' and '{1}')";
                            break;
                            #endregion

                        case 1:
                            #region
                            sql条件句 = @"ms.[保健指導ID] = any(select [保健指導ID] from {table_明細} where [種別] = 1 and [実施日] between '{0}' and '{1}') and ms.[実施日] is not null";
                            break;
                            #endregion

                        case 2:
                            #region
                            sql条件句 = @"
ms.[保健指導ID] = any(
 select [保健指導ID] from {table_明細} where [種別] in (4,5) and [実施日] between '{0}' and '{1}'
 union 
 select [保健指導ID] from {table_途中終了} where [中断日] between '{0}' and '{1}'
) and ms.[実施日] is not null
";
                            sql条件句 = sql条件句.Trim();
                            break;
                            #endregion
                    }
                    sql条件句 = sql条件句.Replace("{table_明細}", mm40保健指導テーブル.mmSqlTable保健指導明細(dn))
                        .Replace("{table_途中終了}", mm40保健指導テーブル.mmSqlTable保健指導途中終了(dn));
                    sql条件句 = string.Format(sql条件句, dd1.ToShortDateString(), dd2.ToShortDateString());

                }

                return sql条件句;
            }
            #endregion

        }
        #endregion 

        /// <summary>
        /// Rebuilds only the numbering view. Queries from getSql that are run outside doCreate need
        /// this first, because the 継続 queries join that view.
        /// </summary>
        internal void doInit()
        {
            xCreateView();
        }

        public void doCreate()
        {
            // The view has to be rebuilt before any query runs, because the 継続Ａ and 継続Ｂ queries
            // join it.
            xCreateView();
            mmEngAdoExcel engExcel = new mmEngAdoExcel();
            engExcel.doOpen();
            // Called with no arguments, so no extra columns and no extra WHERE text. getSql throws
            // ApplicationException when mm健診年度 is 0.
            var dicSql = getSql();
            // Each sheet title passed here must be a key of diCsvタイトル行. The file ID goes into cell
            // row 2.
            xCreateSheet(engExcel, "初回", "FKBD521", dicSql["初回"]);
            // The 継続Ａ sheet also receives the termination rows, appended below its own data.
            xCreateSheet(engExcel, "継続Ａ", "FKBD522", dicSql["継続Ａ"], dicSql["途中終了"]);
            xCreateSheet(engExcel, "継続Ｂ", "FKBD523", dicSql["継続Ｂ"]);
            xCreateSheet(engExcel, "中間", "FKBD524", dicSql["中間"]);
            xCreateSheet(engExcel, "最終", "FKBD525", dicSql["最終"]);
            engExcel.doShow();
        }

        /// <summary>
        /// Builds the WHERE fragments from the public fields and returns seven queries keyed 初回,
        /// 初回分割, 継続Ａ, 継続Ｂ, 中間, 最終 and 途中終了. addCols is pasted as given right after the last fixed
        /// column, which has no trailing comma, so non-empty addCols must start with a comma.
        /// addWhere句 is ANDed into both fragments.
        /// </summary>
        internal Dictionary<string, string> getSql(string addCols = "", string addWhere句 = "") {

            var dic = new Dictionary<string, string>();
            string sql条件句 = "";

            string sql初回_途中終了絞り込み = mmSql保健指導報告.sql期間指定(mm期間_start, mm期間_end, mmActive団体, mm期間種別);
            // A year of 0 stops report building here, before any query text is produced.
            if (mm健診年度 == 0) throw new ApplicationException("健診年度の指定がないため報告を作ることができません。");
            sql初回_途中終了絞り込み = string.Format("mm.年度 = {0}", mm健診年度);

            string sql指導機関 = "1=1";
            string tb指導機関 = mm40保健指導テーブル.mmSqlTable初回面接指導機関一覧_v(mmActive団体);
            // mm指導機関ID picks the institution filter, matched against the first-interview
            // institution view. 0 or more keeps guidance with that ID, -1 keeps guidance whose
            // institution is NULL, and any other negative value leaves "1=1". Example: 3 yields
            // "(ms.保健指導ID = any(select 保健指導ID from <view> where 指導機関ID = 3))".
            if (mm指導機関ID >= 0)
            {
                sql指導機関 = string.Format("(ms.保健指導ID  = any(select 保健指導ID from {0} where 指導機関ID = {1}))", tb指導機関, mm指導機関ID);
            }
            else if (mm指導機関ID == -1)
            {
                sql指導機関 = string.Format("(ms.保健指導ID  = any(select 保健指導ID from {0} where 指導機関ID is NULL))", tb指導機関);

            }
            // This fragment is used by every query except 初回分割, which gets sql条件句2.
            sql条件句 = $"{sql初回_途中終了絞り込み} and {sql指導機関}";
            if (addWhere句 != "") sql条件句 += " and " + addWhere句;


            //-------------------------
            string sql条件句2 = "";
            string sql初回分割_絞り込み = mmSql保健指導報告.sql期間指定2(mm期間_start, mm期間_end, mmActive団体, mm期間種別);

            if (mm健診年度 == 0) throw new ApplicationException("健診年度の指定がないため報告を作ることができません。");
            sql初回分割_絞り込み = string.Format("mm.年度 = {0}", mm健診年度);

            string sql指導機関2 = "1=1";
            // Derived table a pairs each split-session row with its executor's institution. The
            // scalar subquery yields NULL when no executor row matches, while isnull turns a
            // matched executor's NULL institution into 0. As a result, filtering on 0 and
            // filtering with -1 (IS NULL) select different split rows.
            string tb指導機関2 = @"(select
                    保健指導明細ID, 
                    (select isnull(指導機関ID, 0) from mm40_optHg_実施者 where id = 実施者) [指導機関ID]
                    from
                    %table分割%) as a";
            tb指導機関2 = tb指導機関2.Replace("%table分割%", mm40保健指導テーブル.mmSqlTable保健指導初回分割(mmActive団体));
            if (mm指導機関ID >= 0)
            {
                // Filters on hb.保健指導明細ID instead of ms.保健指導ID, so the institution tested is that
                // of the split-session executor.
                sql指導機関2 = string.Format("(hb.保健指導明細ID  = any(select 保健指導明細ID from {0} where a.[指導機関ID] = {1}))", tb指導機関2, mm指導機関ID);
            }
            else if (mm指導機関ID == -1)
            {
                sql指導機関2 = string.Format("(hb.保健指導明細ID  = any(select 保健指導明細ID from {0} where a.[指導機関ID] is NULL))", tb指導機関2);

            }
            sql条件句2 = $"{sql初回分割_絞り込み} and {sql指導機関2}";
            if (addWhere句 != "") sql条件句2 += " and " + addWhere句;
            //-------------------------

            dic["初回"] = mmSql保健指導報告.sql初回(mmActive団体, sql条件句).Replace("{addColumns}", addCols);
            // Only 初回分割 uses sql条件句2. The 継続Ａ and 継続Ｂ entries come from the same builder, given
            // different letters.
            dic["初回分割"] = mmSql保健指導報告.sql初回分割(mmActive団体, sql条件句2).Replace("{addColumns}", addCols);
            dic["継続Ａ"] = mmSql保健指導報告.sql継続Ｂ("A", mmActive団体, sql条件句).Replace("{addColumns}", addCols); // 支援形態 in (1,3,4,6)
            dic["継続Ｂ"] = mmSql保健指導報告.sql継続Ｂ("B", mmActive団体, sql条件句).Replace("{addColumns}", addCols); // 支援形態 in (2,5,7)
            dic["中間"] = mmSql保健指導報告.sql中間(mmActive団体, sql条件句).Replace("{addColumns}", addCols);
            dic["最終"] = mmSql保健指導報告.sql最終(mmActive団体, sql条件句).Replace("{addColumns}", addCols);
            dic["途中終了"] = mmSql保健指導報告.sql途中終了(mmActive団体, sql条件句).Replace("{addColumns}", addCols);
            return dic;
        }
        #region チェック句

        /// <summary>
        /// Drops and recreates the numbering view, so its body follows the active organisation's
        /// detail table. Within each guidance, dated 種別 2 or 4 details are ranked by a text key:
        /// the date cast to a whole number, an underscore, then the row id. Each row's number is
        /// the count of distinct keys up to and including its own. Example: keys "43000_5" and
        /// "43010_9" in one guidance get 通番 1 and 2.
        /// </summary>
        private void xCreateView()
        {
            string viewName = mm40保健指導テーブル.mmSqlTable保健指導明細_実施済通番_v(mmActive団体);
            // The existence check comes first because drop view on a view that does not exist
            // raises an error.
            if (mm40Database.ExistTable(viewName))
            {
                mm40Database.doSqlExec("drop view " + viewName);
            }

            // This subquery keeps the same 種別 set (2, 4) as sql継続Ｂ, so each dated row that query
            // selects finds its number in the view.
            string sql元 = @"
                select
                    id, 保健指導ID,
                    cast(cast(実施日 as bigint) as varchar) + '_' + cast(id as varchar) as xx
                from %table明細% 
                where 実施日 is not NULL and 種別 in (2, 4)
            ";
            sql元 = sql元.Replace("%table明細%", mm40保健指導テーブル.mmSqlTable保健指導明細(mmActive団体));
            // 通番 counts distinct keys of the same guidance that are not greater than the row's own
            // key, compared as text. Because the row id is part of the key, two details dated the
            // same day get different keys when their ids differ.
            string sql = @"
                 create view %table% as 
                 select
                  id, 
                  (select
                    count(distinct xx)
                   from
                    (%sql_subquery%) hm2
                   where 
                    hm.保健指導id = hm2.保健指導id and (hm2.xx <= hm.xx)
                  ) as 通番
                 from 
                  (%sql_subquery%) hm
            ";
            sql = sql.Replace("%table%", viewName);
            // %sql_subquery% appears twice, and string.Replace fills every occurrence, so the
            // outer rows and the counting subquery read the same filtered set.
            sql = sql.Replace("%sql_subquery%", sql元);
            mm40Database.doSqlExec(sql);
        }
        #endregion

        /// <summary>
        /// シートを作成し、見出し・データ・件数の行を書き込み
        /// </summary>
        private void xCreateSheet(mmEngAdoExcel engExcel, string sheetTitle, string FileID, string sqlData, string sql途中終了 = "")
        {
            //シートを作成して見出し作って行くでー
            engExcel.doAddSheet(sheetTitle);

            string sqlごみ = "";
            System.Data.DataTable dtable = null;

            //------------------------
            dtable = new DataTable();
            // Rows 1 and 2: passing true writes the column names as row 1, then one value row with
            // marker '1', the insurer number, the insurer name, today's short date and the file
            // ID.
            dtable.Columns.Add("/", typeof(string));
            dtable.Columns.Add("保険者番号", typeof(string));
            dtable.Columns.Add("保険者名", typeof(string));
            dtable.Columns.Add("作成年月日", typeof(string));
            dtable.Columns.Add("ファイルID", typeof(string));
            dtable.Rows.Add(new object[] { "1", "'" + mmActive団体.保険者番号, mm保険者名, DateTime.Now.ToShortDateString(), FileID });
            engExcel.doCopyDataTable(sheetTitle, "A1", dtable, true);
            //------------------------
            dtable = mm40Database.doSqlQuery(@"select '/', '実施機関番号', '実施機関名'");
            engExcel.doCopyDataTable(sheetTitle, "A3", dtable, false);

            // Row 4 looks up mm指導機関ID in the institution view that includes the insurer. A title
            // of '医療保険者' is swapped for mm保険者名, with single quotes doubled so the name stays
            // inside its SQL literal.
            sqlごみ = @"select
                    番号 [実施機関番号],
                    case when title = '医療保険者' then '%保険者名%' else title end [実施機関名] 
                    from %table%
                    where id = %id%";
            sqlごみ = sqlごみ.Replace("%id%", mm指導機関ID.ToString());
            sqlごみ = sqlごみ.Replace("%table%", mm40保健指導テーブル.mmSqlTable指導機関_保険者含む_v(mmActive団体));
            sqlごみ = sqlごみ.Replace("%保険者名%", (mm保険者名 ?? "").Replace("'", "''"));

            dtable = mm40Database.doSqlQuery(sqlごみ);
            // When no row matches, the institution number and name are left as empty strings.
            DataRow row機関 = (dtable.Rows.Count > 0) ? dtable.Rows[0] : null;
            string str機関番号 = row機関?[0]?.ToString() ?? "";
            string str機関名 = row機関?[1]?.ToString() ?? "";
            //-------------
            string[] csvタイトル行 = diCsvタイトル行[sheetTitle].Split(',');

            // Row 4 layout: marker '2', institution number and name, three blank cells, then one
            // cell per title code starting at column index 6. A literal NULL code is written as an
            // empty cell. Example: the 継続Ａ entry has nine codes, so the row has 15 cells and its
            // first code cell is blank.
            dtable = new DataTable();
            dtable.Columns.Add("/");
            dtable.Columns.Add("実施機関番号", typeof(string));
            dtable.Columns.Add("実施機関名", typeof(string));
            dtable.Columns.Add("", typeof(string));
            dtable.Columns.Add("", typeof(string));
            dtable.Columns.Add("", typeof(string));
            foreach (var itm in csvタイトル行) dtable.Columns.Add();
            // Rows.Add with six values leaves the code columns empty until the loop below fills
            // them.
            dtable.Rows.Add(new object[] { "2", str機関番号, str機関名, "", "", "" });
            for (int i = 0; i < csvタイトル行.Length; i++)
            {
                string v = csvタイトル行[i];
                if (v == "NULL") v = "";
                dtable.Rows[0][6+i] = v;
            }
            engExcel.doCopyDataTable(sheetTitle, "A4", dtable, false);
            //-------------
            dtable = mm40Database.doSqlQuery(@"select '/'");
            engExcel.doCopyDataTable(sheetTitle, "A5", dtable, false);

            //-------------
            int row件数 = 0;
            // Passing true puts the query's column names on row 6, so its data starts at row 7 and
            // n rows end at row 6 + n.
            dtable = mm40Database.doSqlQuery(sqlData);
            engExcel.doCopyDataTable(sheetTitle, "A6", dtable, true);
            row件数 = dtable.Rows.Count;
            if (sql途中終了 != "")
            {
                dtable = mm40Database.doSqlQuery(sql途中終了);
                // Appended rows start right after the data: with 3 data rows they begin at row 10.
                // They have no header, so sql途中終了 must return its columns in the same order as
                // sqlData.
                engExcel.doCopyDataTable(sheetTitle, "A" + (row件数 + 7).ToString(), dtable, false);
                row件数 += dtable.Rows.Count;
            }
            // The closing row is '9' followed by the total count. With 3 data rows and 2 appended
            // rows it lands on row 12; with no rows at all it lands on row 7.
            dtable = mm40Database.doSqlQuery(@"select '9'," + row件数.ToString());
            engExcel.doCopyDataTable(sheetTitle, "A" + (row件数 + 7).ToString(), dtable, false);
            engExcel.doAutoFit(sheetTitle);
        }

        /// <summary>
        /// getSql, xCreateView and xCreateSheet read this to choose the organisation's table names,
        /// and xCreateSheet also reads its 保険者番号.
        /// </summary>
        public mm団体 mmActive団体 = null;
        /// <summary>
        /// Must be non-zero. getSql throws ApplicationException otherwise, and it puts the value
        /// into both WHERE fragments as the mm.年度 test.
        /// </summary>
        public int mm健診年度 = 0;
        /// <summary>
        /// Leaving either date at default(DateTime) makes both period helpers return "1=1".
        /// </summary>
        public DateTime mm期間_start = default(DateTime);
        public DateTime mm期間_end = default(DateTime);
        /// <summary>
        /// 0 or more filters on that institution, -1 filters on guidance without one, and other
        /// negatives apply no institution filter. xCreateSheet also looks it up by id for row 4.
        /// The default 0 therefore filters on institution 0.
        /// </summary>
        public long mm指導機関ID = 0;
        /// <summary>
        /// Written into row 2, and replaces the '医療保険者' title on row 4; null becomes an empty
        /// string for the row 4 lookup.
        /// </summary>
        public string mm保険者名 = "";
        /// <summary>
        /// Selects the branch taken in sql期間指定 and sql期間指定2.
        /// </summary>
        internal int mm期間種別 = 0; // 0.初回支援の日付,1.指導開始日,2.実績終了日（初回以降の全記録）

        /// <summary>
        /// Keys must equal the sheet titles that doCreate passes to xCreateSheet. Each value is
        /// split on commas into the title codes written from column index 6 of row 4.
        /// </summary>
        Dictionary<string, string> diCsvタイトル行 = new Dictionary<string, string>() {
            {"初回" , "1020000001,1020000002,1020000003,1022000011,1022000012,1022000013,1022000015,1021000020,1021001031,1021001032,1021001033,1021001034,1021001050,1021001051,1021001052,1041800117,1041101117,1041101113,1041302117,1041302113,1041103117,1041103113,1041104117,1041100114,1041201117,1041201113,1041203117,1041203113,1041204117,1041200114,1041800114"}
            ,{"継続Ａ" , "NULL, 1032100012,1032100011,1032100013,1032100014,1032100015,1042000081,1042000082,9999000000"}
            ,{"継続Ｂ" , "NULL, 1032200012,1032200011,1032200013,1032200014,1032200015,1042000081,1042000082,9999000000"}
            ,{"中間" , "1032000011,1032000012,1032000013,1032000014,1032000015,1032001031,1032001032,1032001033,1032001034,1032001042,1032001041,1032001043,1042000081,1042000082"}
            ,{"最終" , "1042000011,1042000012,1042000015,1042000116,1042001031,1042001032,1042001033,1042001034,1042001042,1042001041,1042001043,1042000081,1042000082,1042800117,1042101117,1042101113,1042302117,1042302113,1042103117,1042103113,1042104117,1042100114,1042201117,1042201113,1042203117,1042203113,1042204117,1042200114,1042800114,1042800118,1042000022"}
        };
    }
}
