/*
 * Covers the rpt51N diabetes-prevention chart for organisation 120. Prepare clears the checkup and
 * glucose-load tables and, when the HDR table exists, this organisation's settings rows. It then
 * seeds two checkups with one load row each and loads the plug-in. Run prints with an empty
 * condition and order. BackColor reads a private text box of the report object by reflection, so
 * the colour a page left can be checked after a run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using mm50ReportBase;
using mm50simple;
using Xunit;

namespace Tests
{
    /// <summary>012 (rpt51N, 糖尿病予防のための構造図): the report through the plug-in as the host joins it, and its settings dialog; organisation 120.</summary>
    public class Rpt51Tests
    {
        static mmPlugin帳票Base Prepare()
        {
            Example.Program.doPrepare(120, "団体120");
            mm40Database.doSqlExec("delete from mm40_d120_健診データ; delete from mm40_d120_糖負荷");
            // The settings rows are only deleted when the table exists, so Prepare also works on a
            // database without that table.
            if (mm40Database.ExistTable("mm40_糖尿病予防HDR"))
                mm40Database.doSqlExec("delete from mm40_糖尿病予防HDR where [団体番号] = 120; delete from mm40_糖尿病予防設定追加表示項目 where [団体番号] = 120");
            const string cols = "insert into mm40_d120_健診データ ([実施年月日], [個人番号], [個人_名前漢字], [個人_名前カナ], [個人_性別], [個人_生年月日], [個人_住所], "
                + "[空腹時血糖], [随時血糖], [服薬２_血糖], [ＨｂＡ１ｃ]) values ";
            mm40Database.doSqlExec(cols + "('2023/6/1', 1201, N'山田太郎', N'ヤマダタロウ', 1, '1960/5/10', N'東京都千代田区1-1', 120, null, 1, 6.2)");
            mm40Database.doSqlExec(cols + "('2023/7/1', 1202, N'佐藤花子', N'サトウハナコ', 2, '1970/1/20', N'大阪府大阪市2-2', null, null, null, 5.4)");
            // the first person's 30-minute insulin is missing; the second one has all four values
            mm40Database.doSqlExec("insert into mm40_d120_糖負荷 ([糖負荷_健診データ番号], [血糖_負荷前], [血糖_負荷３０分], [インスリン_負荷前], [インスリン_負荷３０分]) "
                + "select [健診_健診データ番号], 105, 150, 8, case when [個人番号] = 1202 then 40 end from mm40_d120_健診データ");
            var plg = (mmPlugin帳票Base)Example.Program.doLoadPlugin(typeof(ZenviTra.mmPlugin帳票).Assembly.Location);
            plg.doInit();
            plg.団体ID = "120";
            return plg;
        }

        static string[] Run(mmPlugin帳票Base plg, string 印刷対象 = "0", string 開始 = "1", string 終了 = "1")
            => Rpt07Tests.Run(plg, 120, 印刷対象, 開始, 終了, "", "");

        /// <summary>
        /// GetField with NonPublic | Instance finds the private field declared on rpt51N. The cast
        /// requires that field to be an ActiveReports text box.
        /// </summary>
        static Color BackColor(mmPlugin帳票Base plg, string name) =>
            ((GrapeCity.ActiveReports.SectionReportModel.TextBox)typeof(ZenviTra.rpt51N).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(plg.ReportObject)).BackColor;

        [Fact]
        public void Report_prints_a_page_per_checkup_with_no_index_from_a_missing_insulin_and_no_stale_glucose_colour()
        {
            var plg = Prepare();
            var pages = Run(plg);
            Assert.Equal(2, pages.Length);
            // Each text is wrapped in newlines, so it must match a whole line. The HOMA-R value
            // 2.07 matches 8 × 105 / 405 from the load row. The early-secretion index is empty
            // because the 30-minute insulin is null.
            foreach (var s in new[] { "Field_CU_Name: 山田太郎", "Fld_住所: 東京都千代田区1-1", "Fld_性別: 男", "Fld_健診日: 令和5年6月1日", "txt_血糖: 120",
                "txt_HbA1c: 6.2", "txt_インスリン抵抗性HOMAR: 2.07", "txt_インスリン初期分泌低下ＩＩ: " })
                Assert.Contains(Environment.NewLine + s + Environment.NewLine, pages[0]);
            // 0.71 matches (40 − 8) / (150 − 105) = 32 / 45 for the second person.
            Assert.Contains(Environment.NewLine + "txt_インスリン初期分泌低下ＩＩ: 0.71" + Environment.NewLine, pages[1]);
            // the treated first person's glucose is coloured; the second one has no glucose, so the box is white again
            Run(plg, "1", "1");
            Assert.NotEqual(Color.White.ToArgb(), BackColor(plg, "txt_血糖").ToArgb());
            // A full run ends on the second person, who has no glucose, so the same box must be
            // white again. textBox24 must also be white.
            Run(plg);
            Assert.Equal(Color.White.ToArgb(), BackColor(plg, "txt_血糖").ToArgb());
            Assert.Equal(Color.White.ToArgb(), BackColor(plg, "textBox24").ToArgb());
        }

        [Fact]
        public void 印刷対象_1_prints_the_start_row_and_2_the_rows_from_start_to_end()
        {
            var plg = Prepare();
            // 印刷対象 "1" with start 2 prints only the second checkup.
            var pages = Run(plg, "1", "2");
            Assert.Single(pages);
            Assert.Contains("Field_CU_Name: 佐藤花子", pages[0]);
            // An end of 5, beyond the two rows, still gives two pages.
            Assert.Equal(2, Run(plg, "2", "1", "5").Length);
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
            // Item kind 3 becomes the fixed text 様方. With 改行 off, it follows the address after a
            // space on the same line.
            mm40Database.doSqlExec("update mm40_糖尿病予防設定追加表示項目 set [データ種別] = 2, [テキスト] = N'様方' where [団体番号] = 120 and [項目種別] = 3");
            var page = Run(plg, "1", "1")[0];
            Assert.Contains("Fld_No: 〒" + Environment.NewLine, page);
            Assert.Contains("Fld_住所: 東京都千代田区1-1 様方" + Environment.NewLine, page);
        }
    }
}
