/*
 * Xunit tests that run one report plug-in end to end for organisation 50 and read its printed
 * fields back. Insert seeds the checkup table, and Prepare adds one extra item row, loads the
 * plug-in through the host loader and sets its organisation. Each test then prints through
 * Rpt07Tests.Run, checks page text with Rpt07Tests.Has, or reaches an inner class by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mm50ReportBase;
using mm50simple;
using Xunit;

namespace Tests
{
    /// <summary>005 (rpt04N 経年結果一覧): the report through the plug-in as the host joins it, and its settings dialog; organisation 50.</summary>
    public class Rpt04Tests
    {
        /// <summary>Two persons with three checkups each (also used by Rpt50Tests).</summary>
        internal static void Insert(int id)
        {
            Example.Program.doPrepare(id, "団体" + id);
            // The id is zero-padded to three digits, so id 50 gives mm40_d050_健診データ.
            string t = string.Format("mm40_d{0:000}_健診データ", id);
            // Clearing the table first lets Insert run again for every test and still leave
            // exactly six rows.
            mm40Database.doSqlExec("delete from " + t);
            string cols = "insert into " + t + " ([個人番号], [個人_名前漢字], [個人_名前カナ], [個人_性別], [個人_生年月日], [実施年月日], [年度], [個人_年度末年齢], "
                + "[ＢＭＩ], [収縮期血圧], [総コレステロール], [空腹時血糖], [随時血糖], [採血時間(食後)], [ＨｂＡ１ｃ], [心電図所見１]) values ";
            // The person number is the id followed by two digits, so id 50 gives 5001 and 5002.
            string p1 = string.Format("({0}01, N'山田太郎', N'ヤマダタロウ', 1, '1960/5/10', ", id);
            string p2 = string.Format("({0}02, N'佐藤花子', N'サトウハナコ', 2, '1975/11/20', ", id);
            // The first person has checkups in three consecutive years, and BMI rises from 24.1 to
            // 25.5, past the 24.9 limit; the first test expects judgements 1 and 4 for these
            // values.
            mm40Database.doSqlExec(cols + p1 + "'2022/6/1', 2022, 62, 24.1, 128, 200, 98, null, 2, 5.6, N'所見なし')");
            mm40Database.doSqlExec(cols + p1 + "'2023/6/2', 2023, 63, 25.1, 135, 210, 104, null, 2, 5.8, N'ST低下')");
            mm40Database.doSqlExec(cols + p1 + "'2024/6/3', 2024, 64, 25.5, 142, 220, 110, null, 2, 6.1, N'ST低下')");
            // The second person has no 2023 checkup, and the 2022 row has an empty 空腹時血糖 but a
            // 随時血糖 of 130.
            mm40Database.doSqlExec(cols + p2 + "'2021/9/10', 2021, 45, 20.8, 112, 190, 88, null, 2, 5.3, N'所見なし')");
            mm40Database.doSqlExec(cols + p2 + "'2022/9/12', 2022, 46, 21.4, 118, 195, null, 130, 4, 5.4, N'所見なし')");
            mm40Database.doSqlExec(cols + p2 + "'2024/9/13', 2024, 48, 22.0, 124, 205, 96, null, 2, 5.5, N'所見なし')");
        }

        static mmPlugin帳票Base Prepare()
        {
            Insert(50);
            // Extra item row 1 becomes a data type 3 row on 総コレステロール, and the report prints it as
            // item 32.
            mm40Database.doSqlExec("update mm40_経年結果一覧追加健診項目 set [データ種別] = 3, [データ項目] = N'総コレステロール', [タイトル] = N'総コレステロール' where [団体番号] = 50 and [行番号] = 1");
            // The plug-in is loaded from its assembly file through the host's loader, not
            // constructed directly.
            var plg = (mmPlugin帳票Base)Example.Program.doLoadPlugin(typeof(mm50PlgRpt経年表.mmPlugin帳票).Assembly.Location);
            plg.doInit();
            plg.団体ID = "50";
            return plg;
        }

        [Fact]
        public void Report_prints_each_persons_checkups_up_to_the_row_oldest_first_with_values_judgements_and_thresholds()
        {
            // Both persons have a 2024 checkup, so the year filter yields one page each; only
            // three checkups exist, so date column 3 stays blank.
            var pages = Rpt07Tests.Run(Prepare(), 50, "0", "1", "1", "where [年度] = 2024", "order by [個人番号]");
            Assert.Equal(2, pages.Length);
            Rpt07Tests.Has(pages[0], "Fld_氏名: 山田太郎", "Fld_健診日_0: 2022年06月01日", "Fld_健診日_2: 2024年06月03日", "Fld_健診日_3: ",
                "lbl_項目_3: ＢＭＩ", "lbl_基準値_3:  ～ 24.9", "Fld_値_3_0: 24.1", "Fld_値_3_2: 25.5",
                // getJudgeData finds the judgement column of the item (危険因子_ＢＭＩ判定)
                "Fld_判定_3_0: 1", "Fld_判定_3_2: 4", "lbl_項目_32: 総コレステロール", "Fld_値_32_1: 210", "Fld_値_35_1: ST低下",
                // ｎｏｎ－ＨＤＬ is abnormal from 150 up, unlike ＨＤＬ
                "lbl_基準値_10:  ～ 149");
            // the 随時血糖 row carries the glucose judgement; the empty 空腹時血糖 beside it carries none
            Rpt07Tests.Has(pages[1], "Fld_氏名: 佐藤花子", "Fld_健診日_0: 2021年09月10日", "Fld_値_16_1: 130", "Fld_判定_16_1: 4", "Fld_値_17_1: 食直後");
            // The empty 空腹時血糖 row must print no judgement field at all.
            Assert.DoesNotContain("Fld_判定_15_1:", pages[1]);
        }

        [Fact]
        public void A_data_type_3_row_keeps_its_risk_factor_flag()
        {
            Prepare();
            // The flag is set after Prepare, on the same data type 3 row.
            mm40Database.doSqlExec("update mm40_経年結果一覧追加健診項目 set [危険因子該当] = 1 where [団体番号] = 50 and [行番号] = 1");
            var t = typeof(mm50PlgRpt経年表.mmPlugin帳票).Assembly.GetType("mm50PlgRpt経年表.cls個人経年");
            object o = Activator.CreateInstance(t);
            // 追加印字情報取得 fills the instance's lists from the organisation's extra item rows.
            t.GetMethod("追加印字情報取得").Invoke(o, new object[] { "50" });
            Assert.Equal(new object[] { 1, "", "" }, ((System.Collections.ArrayList)t.GetField("追加項目_危険因子該当").GetValue(o)).ToArray());
        }

        [Fact]
        public void 印刷対象_1_prints_the_start_row_and_2_the_rows_from_start_to_end()
        {
            var plg = Prepare();
            // With no filter and ordered by date, one page results, with only the first date
            // column filled.
            var pages = Rpt07Tests.Run(plg, 50, "1", "2", "2", "", "order by [実施年月日]");
            Assert.Single(pages);
            Rpt07Tests.Has(pages[0], "Fld_氏名: 山田太郎", "Fld_健診日_0: 2022年06月01日", "Fld_健診日_1: ");
            // The same loaded plug-in, with 2 as first argument, prints two pages.
            Assert.Equal(2, Rpt07Tests.Run(plg, 50, "2", "2", "3", "", "order by [実施年月日]").Length);
        }

        [Fact]
        public void Settings_saved_in_the_dialog_show_on_the_next_print()
        {
            var plg = Prepare();
            // Controls.Find searches nested controls because its second argument is true.
            Rpt07Tests.Setting(plg, f =>
            {
                f.Controls.Find("text表題", true)[0].Text = "経年の表題";
                f.Controls.Find("textタイトル1", true)[0].Text = "総コレ";
                ((ComboBox)f.Controls.Find("combo番号", true)[0]).SelectedIndex = 1;
            });
            // The dialog's 総コレ title replaces the label set in Prepare for item 32.
            Rpt07Tests.Has(Rpt07Tests.Run(plg, 50, "1", "1", "1", "", "")[0], "lbl_表題: 経年の表題", "lbl_No: 〒", "lbl_項目_32: 総コレ");
        }
    }
}
