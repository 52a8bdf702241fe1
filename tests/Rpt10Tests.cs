/*
 * Seeds organisation 90 with three checkups of two persons, loads the rpt10 plug-in through the
 * same loader as the other report tests, and compares the printed field texts. The first run picks
 * 2024's rows with a descending 個人番号 order. The second run has no condition, orders by date and
 * prints rows 2 to 3.
 */
extern alias rpt10;
using mm50ReportBase;
using mm50simple;
using Xunit;

namespace Tests
{
    /// <summary>009 (rpt10N, the rows that 検索条件 and 検索結果並び順 choose, with clsFunc's conversions): the report through the plug-in as the host joins it; organisation 90.</summary>
    public class Rpt10Tests
    {
        static mmPlugin帳票Base Prepare()
        {
            Example.Program.doPrepare(90, "団体90");
            mm40Database.doSqlExec("delete from mm40_d090_健診データ");
            // 901 has two rows (2022 and 2024, the later one with null 眼底 values) and 902 has one
            // with a null ＢＭＩ, so the page text for missing values can be checked as empty or
            // blank.
            mm40Database.doSqlExec("insert into mm40_d090_健診データ ([個人番号], [個人_名前漢字], [個人_生年月日], [実施年月日], [年度], [ＢＭＩ], [尿糖], [尿蛋白], [尿潜血], [眼底検査_シェイエ分類Ｈ], [眼底検査_シェイエ分類Ｓ]) values "
                + "(901, N'伊藤次郎', '1958/3/3', '2022/5/10', 2022, 22.4, 1, 1, 2, 1, 2), (901, N'伊藤次郎', '1958/3/3', '2024/5/14', 2024, 23.6, 2, 4, 1, null, null), "
                + "(902, N'渡辺恵', '1980/12/24', '2024/10/1', 2024, null, 6, 2, 5, 3, 1)");
            return Rpt07Tests.Load(typeof(rpt10::ZenviTra.mmPlugin帳票), 90);
        }

        [Fact]
        public void Report_lists_the_rows_chosen_by_the_search_condition_in_the_given_order()
        {
            var plg = Prepare();
            // where [年度] = 2024 selects 901's and 902's 2024 rows, and DESC puts 902 on the first
            // page.
            var pages = Rpt07Tests.Run(plg, 90, "0", "1", "1", "where [年度] = 2024", "ORDER BY [個人番号] DESC");
            Assert.Equal(2, pages.Length);
            Rpt07Tests.Has(pages[0], "Fld_個人番号: 902", "Fld_氏名: 渡辺恵", "Fld_生年月日: S55.12.24", "Fld_健診日: 令和06年10月01日", "Fld_ＢＭＩ: ",
                "Fld_尿糖: ++++", "Fld_尿蛋白: ±", "Fld_尿潜血: +++", "Fld_眼底H: 2", "Fld_眼底S: 0");
            Rpt07Tests.Has(pages[1], "Fld_個人番号: 901", "Fld_ＢＭＩ: 23.6", "Fld_尿蛋白: ++", "Fld_眼底H:  ");
            // Ordered by date, the rows are 2022-05-10, 2024-05-14 and 2024-10-01, so rows 2 to 3
            // leave two pages and the first is 901's 2024-05-14 checkup.
            pages = Rpt07Tests.Run(plg, 90, "2", "2", "3", "", "ORDER BY [実施年月日]");
            Assert.Equal(2, pages.Length);
            Rpt07Tests.Has(pages[0], "Fld_健診日: 令和06年05月14日");
        }
    }
}
