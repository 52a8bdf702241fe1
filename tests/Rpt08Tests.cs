/*
 * Tests the rpt08N report plug-in on organisation 70, where each page shows a person's recent
 * checkups oldest first in numbered slots, with an eGFR chart line. Prepare seeds two people and
 * sets 年齢設定 to 1. The second test switches it to 2 to print the age on the checkup day. After a
 * run, the section's controls keep the last page's values, so colours are read from them.
 */
extern alias rpt08;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports.SectionReportModel;
using mm50ReportBase;
using mm50simple;
using Xunit;

namespace Tests
{
    /// <summary>007 (rpt08N, 10 checkups and the eGFR line): the report through the plug-in as the host joins it; organisation 70.</summary>
    public class Rpt08Tests
    {
        static mmPlugin帳票Base Prepare()
        {
            Example.Program.doPrepare(70, "団体70");
            // 年齢設定 1 makes the report print 個人_年度末年齢. It is reset here because the second test
            // changes it.
            mm40Database.doSqlExec("delete from mm40_d070_健診データ; update mm40_帳票共通設定 set [年齢設定] = 1 where [団体番号] = 70");
            const string cols = "insert into mm40_d070_健診データ ([個人番号], [個人_名前漢字], [個人_性別], [実施年月日], [年度], [個人_年度末年齢], [個人_健診日年齢], "
                + "[腹囲], [収縮期血圧], [ＨＤＬコレステロール], [血色素量], [尿蛋白], [血清クレアチニン], [ｅＧＦＲ]) values ";
            // 高橋's second row has a null HDL and a null eGFR. The test checks both the colour and
            // the printed value for this row.
            mm40Database.doSqlExec(cols + "(701, N'佐藤一郎', 1, '2021/6/1', 2021, 66, 65, 86, 128, 45, 14.2, 1, 0.9, 62.3), "
                + "(701, N'佐藤一郎', 1, '2022/6/3', 2022, 67, 66, 84.5, 135, 38, 13.9, 3, 1.05, 55.14), (701, N'佐藤一郎', 1, '2023/6/5', 2023, 68, 67, 88, 142, 42, 13.5, 4, 1.2, 46.8), "
                + "(702, N'高橋和子', 2, '2022/9/12', 2022, 55, 54, 80, 118, 65, 10.5, 1, 0.62, 78.9), (702, N'高橋和子', 2, '2024/9/10', 2024, 57, 56, 91, 124, null, 11.2, 2, 0.66, null)");
            return Rpt07Tests.Load(typeof(rpt08::ZenviTra.mmPlugin帳票), 70);
        }

        [Fact]
        public void Report_prints_per_row_the_persons_last_checkups_oldest_first_their_caution_colours_and_the_eGFR_line()
        {
            var plg = Prepare();
            // 年度 from 2023 keeps 佐藤's 2023 row and 高橋's 2024 row, one page each.
            var pages = Rpt07Tests.Run(plg, 70, "0", "1", "1", "where [年度] >= 2023", "order by [個人番号]");
            Assert.Equal(2, pages.Length);
            // Slots 1 to 3 run from 2021 to 2023. eGFR 55.14 prints as 55.1, creatinine 1.2 prints
            // as 1.20, and 尿蛋白 3 prints as ＋. The chart line lists ten values, empty where there
            // is no checkup.
            Rpt07Tests.Has(pages[0], "Fld_氏名: 佐藤一郎", "Fld_性別: 男", "Fld_実施年月日_1: R03.6.1", "Fld_実施年月日_3: R05.6.5", "Fld_年齢_1: 66",
                "Fld_収縮期血圧_3: 142", "Fld_尿蛋白_2: ＋", "Fld_血清クレアチニン_3: 1.20", "Fld_腎機能_ｅＧＦＲ_2: 55.1", "cc: ｅＧＦＲ=62.3,55.1,46.8,,,,,,,");
            Rpt07Tests.Has(pages[1], "Fld_氏名: 高橋和子", "Fld_実施年月日_2: R06.9.10", "Fld_腎機能_ｅＧＦＲ_2: ", "cc: ｅＧＦＲ=78.9,,,,,,,,,");
            // 高橋 has only two checkups, so no slot 3 is printed.
            Assert.DoesNotContain("Fld_実施年月日_3", pages[1]);

            // the last page's controls: a woman's 腹囲 from 90 and 血色素量 under 11 are caution, a missing HDL is not
            var c = plg.ReportObject.Sections[0].Controls;
            Color Back(string name) => c.OfType<TextBox>().Single(t => t.Name == name).BackColor;
            // 腹囲 91 in slot 2 reaches 90 for a woman, so it takes the colour for judgement 4.
            Assert.Equal(実行環境.色設定.mm40判定値色(4), Back("Fld_腹囲_2"));
            // 血色素量 10.5 in slot 1 is under 11.
            Assert.Equal(実行環境.色設定.mm40判定値色(4), Back("Fld_血色素量_1"));
            Assert.Equal(Color.White, Back("Fld_腹囲_1"));
            // A null HDL keeps the white background.
            Assert.Equal(Color.White, Back("Fld_ＨＤＬコレステロール_2"));
            // the chart's own step
            Assert.Equal(5, c.OfType<ChartControl>().Single().ChartAreas[0].Axes["AxisY"].MajorTick.Step);
        }

        [Fact]
        public void 年齢設定_2_prints_the_age_on_the_checkup_day()
        {
            var plg = Prepare();
            // The setting is changed after Prepare and before Run, because the report reads it
            // when it runs.
            mm40Database.doSqlExec("update mm40_帳票共通設定 set [年齢設定] = 2 where [団体番号] = 70");
            var pages = Rpt07Tests.Run(plg, 70, "1", "3", "3", "", "");
            Assert.Single(pages);
            // The checkup-day ages 65 and 67 print in place of the year-end ages 66 and 68.
            Rpt07Tests.Has(pages[0], "Fld_年齢_1: 65", "Fld_年齢_3: 67");
        }
    }
}
