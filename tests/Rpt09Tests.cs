/*
 * Tests the 健診経年結果一覧（腎） plug-in on organisation 80, where each page shows a person's last five
 * checkups oldest first, with values and judgements. Prepare clears judgements and checkups, turns
 * on the 治療中 display and seeds the title. The first test adds one judgement row so that メタボ has a
 * value. The settings test finds the title box by its text with the recursive Find and checks what
 * the dialog saved.
 */
extern alias rpt09;
using System.Linq;
using System.Windows.Forms;
using mm50ReportBase;
using mm50simple;
using Xunit;

namespace Tests
{
    /// <summary>008 (rpt09N 健診経年結果一覧（腎）): the report and its settings dialog through the plug-in as the host joins
    /// it; organisation 80: 1001 has six checkups (BMI 23 to 28, AST 26 to 31, 服薬 in 2023), 1002 two.</summary>
    public class Rpt09Tests
    {
        static mmPlugin帳票Base Prepare()
        {
            Example.Program.doPrepare(80, "団体80");
            // 治療中表示設定 1 makes pic_治療中 print. Setting 表題 gives the title that the first test
            // expects and that the settings test looks for.
            mm40Database.doSqlExec("delete from mm70_d080_判定結果E; delete from mm40_d080_健診データ; update mm40_経年結果一覧設定HDR_腎 set [治療中表示設定] = 1, [表題] = N'健診経年結果一覧' where [団体番号] = 80");
            // The years 2018 to 2023 give BMI y−1995 (23 to 28) and AST y−1992 (26 to 31). Only
            // 2023 has 服薬 1.
            var rows = Enumerable.Range(2018, 6).Select(y => string.Format("('{0}/5/10', {0}, 1001, N'山田太郎', {1}, {2}, {3})", y, y - 1995, y - 1992, y == 2023 ? 1 : 2));
            mm40Database.doSqlExec("insert into mm40_d080_健診データ ([実施年月日], [年度], [個人番号], [個人_名前漢字], [ＢＭＩ], [ＡＳＴ], [服薬１_血圧]) values "
                + string.Join(", ", rows) + ", ('2022/5/10', 2022, 1002, N'佐藤花子', 21, 20, 2), ('2023/5/10', 2023, 1002, N'佐藤花子', 22, 21, 2)");
            return Rpt07Tests.Load(typeof(rpt09::ZenviTra.mmPlugin帳票), 80);
        }

        [Fact]
        public void Report_prints_per_row_the_persons_last_five_checkups_oldest_first_with_their_judgements()
        {
            var plg = Prepare();
            Assert.Equal("健診経年結果一覧（腎）", plg.帳票名称);
            // メタボ is read from メタボ_判定 (1 基準該当 … 4 判定不能), not from the guidance level 階層化_ステップ４ (3 情報提供)
            mm40Database.doSqlExec("insert into mm70_d080_判定結果E ([判定結果_健診データ番号], [メタボ_判定], [階層化_ステップ４]) "
                + "select [健診_健診データ番号], 1, 3 from mm40_d080_健診データ where [個人番号] = 1001 and [年度] = 2023");
            // 年度 2023 keeps one row per person, giving two pages.
            var pages = Rpt07Tests.Run(plg, 80, "0", "1", "1", "where [年度] = 2023", "");
            Assert.Equal(2, pages.Length);
            // getJudgeData finds the 危険因子_ judgement columns (ＧＯＴ is the ＡＳＴ column)
            Rpt07Tests.Has(pages[0], "lbl_表題: 健診経年結果一覧", "lbl_No: No.", "Fld_個人番号: 1001", "Fld_氏名: 山田太郎", "pic_治療中: ",
                "Fld_健診日_0: 2019年05月10日", "Fld_健診日_4: 2023年05月10日", "lbl_項目_3: ＢＭＩ", "Fld_値_3_0: 24.0", "Fld_判定_3_0: 1",
                "Fld_判定_3_4: 4", "lbl_項目_11: ＧＯＴ", "Fld_判定_11_0: 1", "Fld_判定_11_4: 4", "pic_服薬中_4: ", "lbl_項目_26: メタボリックシンドローム", "Fld_値_26_4: 基準該当", "lbl_項目_30: 心電図所見１");
            Assert.DoesNotContain("pic_服薬中_3", pages[0]);
            // 佐藤花子 fills slots 0 and 1, and slot 2 prints empty. BMI 22 prints as 22.0.
            Rpt07Tests.Has(pages[1], "Fld_氏名: 佐藤花子", "Fld_健診日_1: 2023年05月10日", "Fld_健診日_2: ", "Fld_値_3_1: 22.0");
        }

        [Fact]
        public void 印刷対象_1_prints_the_start_row_only()
        {
            // Row 2 is 佐藤花子's 2023 checkup, printed alone.
            var pages = Rpt07Tests.Run(Prepare(), 80, "1", "2", "2", "where [年度] = 2023", "");
            Rpt07Tests.Has(Assert.Single(pages), "Fld_氏名: 佐藤花子");
        }

        [Fact]
        public void Settings_dialog_saves_the_header_and_sets_up_the_ecg_and_fundus_items()
        {
            var plg = Prepare();
            Assert.True(plg.isExist設定画面());
            // The title box is found by its current text, which is the seeded title, and the new
            // title is typed into it.
            Rpt07Tests.Setting(plg, f => Find<TextBox>(f, "健診経年結果一覧").Text = "腎の一覧");
            Assert.Equal("腎の一覧", mm40Database.doSqlQueryValue("select [表題] from mm40_経年結果一覧設定HDR_腎 where [団体番号] = 80"));
            // Saving also writes 心電図所見１ into additional item row 11.
            Assert.Equal("心電図所見１", mm40Database.doSqlQueryValue("select [データ項目] from mm40_経年結果一覧追加健診項目 where [団体番号] = 80 and [行番号] = 11"));
        }

        /// <summary>
        /// Searches depth first and returns the first control of type T whose Text equals text, or
        /// null when none matches. Unlike Controls.Find it matches on Text and not on Name.
        /// </summary>
        internal static T Find<T>(Control c, string text) where T : Control =>
            c.Controls.Cast<Control>().Select(x => x is T && x.Text == text ? (T)x : Find<T>(x, text)).FirstOrDefault(x => x != null);
    }
}
