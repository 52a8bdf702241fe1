/*
 * Tests the 構造図 report plug-in on organisation 30 by loading it as the host does, printing it to
 * text and checking the lines per page. Prepare seeds two people and removes saved settings, so
 * each test starts from the plug-in's seeded settings. Printing goes through Rpt07Tests.Run with
 * no search condition, and the settings dialog is driven through Rpt07Tests.Setting. The last test
 * saves settings in the dialog, edits two saved item rows directly, and then prints again to see
 * both changes.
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
    /// <summary>003 (構造図): the report through the plug-in as the host joins it, and its settings dialog; organisation 30.</summary>
    public class Rpt02Tests
    {
        /// <summary>
        /// Returns a plug-in bound to organisation 30 with two checkups in the table. Repeated
        /// calls reset the data and the saved settings.
        /// </summary>
        static mmPlugin帳票Base Prepare()
        {
            Example.Program.doPrepare(30, "団体30");
            mm40Database.doSqlExec("delete from mm40_d030_健診データ");
            // The delete runs only when the settings table exists. Removing organisation 30's rows
            // makes the plug-in fall back to its seeded settings.
            if (mm40Database.ExistTable("mm40_帳票_構造図_HDR"))
                mm40Database.doSqlExec("delete from mm40_帳票_構造図_HDR where [団体番号] = 30; delete from mm40_帳票_構造図_設定追加表示項目 where [団体番号] = 30");
            const string cols = "insert into mm40_d030_健診データ ([実施年月日], [個人番号], [個人_名前漢字], [個人_名前カナ], [個人_性別], [個人_生年月日], [個人_住所], "
                + "[ＢＭＩ], [ＨｂＡ１ｃ], [血清クレアチニン], [尿糖], [尿蛋白], [眼底検査_シェイエ分類Ｈ]) values ";
            // These raw values are what the formatting asserts check: BMI 23.45, creatinine 0.8,
            // 尿糖 1 and 尿蛋白 3.
            mm40Database.doSqlExec(cols + "('2024/5/10', 1001, N'山田太郎', N'ヤマダタロウ', 1, '1960/4/2', N'東京都千代田区1-1', 23.45, 5.6, 0.8, 1, 3, 2)");
            mm40Database.doSqlExec(cols + "('2024/6/11', 1002, N'鈴木花子', N'スズキハナコ', 2, '1975/12/20', N'大阪府大阪市2-2', 19, 6.5, 1.2, 2, 1, null)");
            var plg = (mmPlugin帳票Base)Example.Program.doLoadPlugin(typeof(mm50PlgRpt構造図.mmPlugin帳票).Assembly.Location);
            plg.doInit();
            plg.団体ID = "30";
            return plg;
        }

        /// <summary>
        /// The defaults print every row (印刷対象 0) with an empty condition and the view's own order.
        /// </summary>
        static string[] Run(mmPlugin帳票Base plg, string 印刷対象 = "0", string 開始 = "1", string 終了 = "1", string 並び順 = "")
            => Rpt07Tests.Run(plg, 30, 印刷対象, 開始, 終了, "", 並び順);

        [Fact]
        public void Report_prints_a_page_per_person_with_the_seeded_settings_and_values_formatted_by_clsFunc()
        {
            var pages = Run(Prepare());
            // The two checkups give one page each.
            Assert.Equal(2, pages.Length);
            // BMI 23.45 prints as 23.5 and 0.8 prints as 0.80. The dates print in the Japanese era
            // form, so 1960/4/2 becomes 昭和35年04月02日.
            foreach (var s in new[] { "Fld_No: No.", "Field_CU_PersonalId: 1001", "Fld_住所: 東京都千代田区1-1", "Field_CU_Kana: ヤマダタロウ", "Field_CU_Name: 山田太郎",
                "Fld_健診日: 令和06年05月10日", "Fld_性別: 男", "Fld_生年月日: 昭和35年04月02日", "txt_ＢＭＩ: 23.5", "txt_ＨｂＡ１ｃ: 5.6",
                "txt_血清クレアチニン: 0.80", "txt_尿糖: -", "txt_尿蛋白: +", "txt_眼底H: 1" })
                Assert.Contains(s + Environment.NewLine, pages[0]);
            Assert.Contains("Field_CU_Name: 鈴木花子" + Environment.NewLine, pages[1]);
            // The second person's 尿糖 2 prints as ±, against - for the first person's 1.
            Assert.Contains("txt_尿糖: ±" + Environment.NewLine, pages[1]);
        }

        [Fact]
        public void 印刷対象_1_prints_the_start_row_and_2_the_rows_from_start_to_end_in_the_given_order()
        {
            var plg = Prepare();
            // In descending 個人番号 order row 1 is 1002, so 印刷対象 1 prints only 鈴木花子.
            var pages = Run(plg, "1", "1", "1", "ORDER BY [個人番号] DESC");
            Assert.Single(pages);
            Assert.Contains("Field_CU_Name: 鈴木花子", pages[0]);
            // Rows 2 to 5 cover only the second of the two rows, so one page results.
            pages = Run(plg, "2", "2", "5");
            Assert.Single(pages);
            Assert.Contains("Field_CU_Name: 鈴木花子", pages[0]);
        }

        [Fact]
        public void Settings_saved_in_the_dialog_show_on_the_next_print()
        {
            var plg = Prepare();
            Rpt07Tests.Setting(plg, f =>
            {
                ((ComboBox)f.Controls.Find("combo番号", true)[0]).SelectedIndex = 1;
                ((CheckBox)f.Controls.Find("check改行", true)[0]).Checked = false;
            });
            // Unchecking 改行 saves the text 改行しない under item type 10.
            Assert.Equal("改行しない", mm40Database.doSqlQueryValue("select [テキスト] from mm40_帳票_構造図_設定追加表示項目 where [団体番号] = 30 and [項目種別] = 10"));

            // items 3 and 4 (as the column chooser saves them): a text and a column; without 改行 the address is one line
            mm40Database.doSqlExec("update mm40_帳票_構造図_設定追加表示項目 set [データ種別] = 2, [テキスト] = N'様方' where [団体番号] = 30 and [項目種別] = 3");
            // Sets item 3 as fixed text and item 4 as a column, in the form the column chooser
            // saves them.
            mm40Database.doSqlExec("update mm40_帳票_構造図_設定追加表示項目 set [データ種別] = 3, [データ項目] = N'実施年月日' where [団体番号] = 30 and [項目種別] = 4");
            var page = Run(plg, "1", "1")[0];
            Assert.Contains("Fld_No: 〒" + Environment.NewLine, page);
            // Without 改行, the address, the text and the formatted 実施年月日 print on one line,
            // separated by spaces.
            Assert.Contains("Fld_住所: 東京都千代田区1-1 様方 2024年05月10日" + Environment.NewLine, page);
        }
    }
}
