/*
 * Checks the rpt50N notification report for organisation 110. The data comes from
 * Rpt04Tests.Insert plus setting updates: number symbol, name and treatment display, the age
 * setting, and a ｎｏｎ－ＨＤＬ value derived from 総コレステロール. Prepare loads the plug-in assembly directly,
 * calls doInit and then sets 団体ID. The facts read the printed field texts, the back colours the
 * report's text boxes keep after the last page, and how settings saved through the dialog and a
 * changed 年齢設定 appear on the next print.
 */
extern alias rpt50;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mm50ReportBase;
using mm50simple;
using Xunit;

namespace Tests
{
    /// <summary>011 (rpt50N 特定健康診査受診結果通知表): the report through the plug-in as the host joins it; organisation 110.</summary>
    public class Rpt50Tests
    {
        static mmPlugin帳票Base Prepare()
        {
            Rpt04Tests.Insert(110);
            // Every row's ｎｏｎ－ＨＤＬコレステロール becomes total cholesterol minus 60, so a total of 210
            // gives 150.
            mm40Database.doSqlExec("update mm40_経年結果一覧設定HDR set [個人番号記号] = 1, [氏名表示設定] = 1, [治療中表示設定] = 1 where [団体番号] = 110; "
                + "update mm40_帳票共通設定 set [年齢設定] = 1 where [団体番号] = 110; "
                + "update mm40_d110_健診データ set [ｎｏｎ－ＨＤＬコレステロール] = [総コレステロール] - 60");
            var plg = (mmPlugin帳票Base)Example.Program.doLoadPlugin(typeof(rpt50::ZenviTra.rpt50N).Assembly.Location);
            // doInit runs before 団体ID is assigned. Each Run call then passes the same organisation
            // number again.
            plg.doInit();
            plg.団体ID = "110";
            return plg;
        }

        [Fact]
        public void Report_prints_per_row_the_persons_checkups_up_to_it_newest_in_column_0()
        {
            var plg = Prepare();
            Assert.Equal("特定健康診査受診結果通知表", plg.帳票名称);
            // With 2024's rows in 個人番号 order, 山田太郎's page lists his checkups newest first: 2024 in
            // column 0, 2022 in column 2, and nothing in column 3.
            var pages = Rpt07Tests.Run(plg, 110, "0", "1", "1", "where [年度] = 2024", "order by [個人番号]");
            Assert.Equal(2, pages.Length);
            Rpt07Tests.Has(pages[0], "Field_CU_Name: 山田太郎", "Fld_性別: 男", "Fld_健診日: 令和6年6月3日", "Fld_CU_CheckUpDate_0: 令和6年6月3日",
                "Fld_CU_CheckUpDate_2: 令和4年6月1日", "Fld_CU_CheckUpDate_3: ", "Fld_CU_Bmi_0: 25.5", "Fld_CU_Bmi_2: 24.1", "Fld_CU_Bmi_3: ",
                "Fld_CU_Age_1: 63", "Fld_CU_SynthCholes_1: 150", "Fld_CU_Cardio_1: ST低下", "Fld_CU_HbA1c_0: 6.1");
            // no fasting glucose: the random one, with the blood-taking time
            Rpt07Tests.Has(pages[1], "Field_CU_Name: 佐藤花子", "Fld_CU_BldSugar_0: 96", "Fld_CU_BldSugar_1: 130", "lbl_採血時間_1: 食直後");
        }

        [Fact]
        public void 印刷対象_1_prints_the_start_row_and_2_the_rows_from_start_to_end()
        {
            var plg = Prepare();
            // Ordered by date, 印刷対象 "1" with start 2 prints one page: 山田太郎's 2022 checkup. No
            // earlier checkup exists, so column 1 is empty.
            var pages = Rpt07Tests.Run(plg, 110, "1", "2", "2", "", "order by [実施年月日]");
            Assert.Single(pages);
            Rpt07Tests.Has(pages[0], "Field_CU_Name: 山田太郎", "Fld_CU_CheckUpDate_0: 令和4年6月1日", "Fld_CU_CheckUpDate_1: ");
            // With 印刷対象 "2", start 2 and end 3, rows 2 and 3 of the same order give two pages.
            Assert.Equal(2, Rpt07Tests.Run(plg, 110, "2", "2", "3", "", "order by [実施年月日]").Length);
        }

        [Fact]
        public void Reference_labels_print_the_organisations_thresholds_and_only_the_judged_boxes_are_coloured()
        {
            var plg = Prepare();
            // Descending order prints 山田太郎 last, so the colours read below are the ones his page
            // left on the shared text boxes.
            var pages = Rpt07Tests.Run(plg, 110, "0", "1", "1", "where [年度] = 2024", "order by [個人番号] desc");
            // one text per label: left and right of "～", the man's and the woman's line apart
            Rpt07Tests.Has(pages[0], "kijyun_BMI1: ", "kijyun_BMI: 24.9", "kijyun_HDL: 40", "kijyun_HDL1: ", "kijyun_最高血圧: 129",
                "kijyun_腹囲_男性: 85", "kijyun_腹囲_女性: 90", "kijyun_血色素_男性: 13", "kijyun_血色素_女性: 12", "kijyun_尿蛋白: (－)");
            // the last page (山田太郎, after 佐藤花子's random glucose in column 1): judged 4 are BMI and blood pressure of 2023-2024,
            // glucose 104 and 110, HbA1c from 5.6; BMI 24.1, 128 and 98 of 2022 (column 2) are not
            var c = plg.ReportObject.Sections[0].Controls.OfType<GrapeCity.ActiveReports.SectionReportModel.TextBox>();
            // Only boxes whose colour is not white are collected, and their names are sorted
            // ordinally so the expected order does not depend on culture rules.
            Assert.Equal(new[] { "Fld_CU_BldPressH1_0", "Fld_CU_BldPressH1_1", "Fld_CU_BldSugar_0", "Fld_CU_BldSugar_1", "Fld_CU_Bmi_0", "Fld_CU_Bmi_1",
                "Fld_CU_HbA1c_0", "Fld_CU_HbA1c_1", "Fld_CU_HbA1c_2" },
                c.Where(t => t.Name.StartsWith("Fld_CU_") && t.BackColor.ToArgb() != Color.White.ToArgb()).Select(t => t.Name).OrderBy(n => n, StringComparer.Ordinal));
            // The expected colour comes from the host's colour setting for judgement 4, so the
            // fact follows whatever that setting holds.
            Assert.Equal(実行環境.色設定.mm40判定値色(4), c.Single(t => t.Name == "Fld_CU_Bmi_1").BackColor);
        }

        [Fact]
        public void Settings_saved_in_the_dialog_and_the_age_setting_show_on_the_next_print()
        {
            var plg = Prepare();
            // The dialog is driven by control name: combo番号 to index 1, the first child of
            // uc住所と氏名欄1 to index 2, and 治療中表示設定 to 2.
            Rpt07Tests.Setting(plg, f =>
            {
                ((ComboBox)f.Controls.Find("combo番号", true)[0]).SelectedIndex = 1;
                ((ComboBox)f.Controls.Find("uc住所と氏名欄1", true)[0].Controls[0]).SelectedIndex = 2;
                ((NumericUpDown)f.Controls.Find("num治療中表示設定", true)[0]).Value = 2;
            });
            // After setting 年齢設定 2 and making 健診日年齢 one below 年度末年齢, the column-1 age reads 62
            // where the first fact read 63, while Fld_年齢 stays 63.
            mm40Database.doSqlExec("update mm40_帳票共通設定 set [年齢設定] = 2 where [団体番号] = 110; "
                + "update mm40_d110_健診データ set [個人_健診日年齢] = [個人_年度末年齢] - 1");
            var page = Rpt07Tests.Run(plg, 110, "1", "1", "1", "where [年度] = 2024", "order by [個人番号]")[0];
            Rpt07Tests.Has(page, "Fld_No: 〒", "Field_CU_Name: 山田太郎", "Field_CU_Kana: ヤマダタロウ", "Fld_年齢: 63", "Fld_CU_Age_1: 62");
            // With 治療中表示設定 2, the column-0 medication field no longer appears in the page text at
            // all.
            Assert.DoesNotContain("Fld_CU_血圧服薬_0", page);
        }
    }
}
