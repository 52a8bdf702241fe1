/*
 * Exercises the rpt52N HbA1c record for organisation 130. Exec runs a parameterised statement on a
 * connection of its own. 健診 inserts a checkup and then its judgement row, tying the two through
 * the largest 健診データ番号, so calls must follow each other one at a time. Prepare seeds 山田太郎 with a
 * 2012 checkup and one a year from 2014 to 2021, and 佐藤花子 with 2022 and 2023, the last one with a
 * glucose-load row. The facts check up to eight checkups per page, the row-range options and the
 * dialog's saved settings.
 */
extern alias rpt52;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mm50ReportBase;
using mm50simple;
using Xunit;

namespace Tests
{
    /// <summary>013 (rpt52N, HbA1c 記録): the report through the plug-in as the host joins it, and its settings dialog; organisation 130.</summary>
    public class Rpt52Tests
    {
        static void Exec(string sql, params object[] v)
        {
            using (var cn = mm40Database.zzzSqlConnection())
            using (var cmd = new SqlCommand(sql, cn))
            {
                // Parameters are named @p0, @p1 and so on in argument order. A null argument is
                // sent as DBNull, so the column is stored as NULL.
                for (int i = 0; i < v.Length; i++) cmd.Parameters.AddWithValue("@p" + i, v[i] ?? DBNull.Value);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>One checkup and its HbA1c values as 016 stores them (NGSP, JDS and the kind by the date).</summary>
        static void 健診(long 個人番号, string 漢字, string カナ, int 性別, DateTime 日, decimal ngsp, decimal jds, object 空腹, object 随時, object 服薬)
        {
            // 年度 is the date's year and 年度末年齢 is the year minus 1960. For example, 2019 gives 59,
            // the age printed on the 2019 page.
            Exec("insert into mm40_d130_健診データ ([実施年月日], [年度], [個人番号], [個人_名前漢字], [個人_名前カナ], [個人_性別], [個人_生年月日], [個人_年度末年齢], "
                + "[個人_住所], [健診機関_名称], [空腹時血糖], [随時血糖], [ＨｂＡ１ｃ], [服薬２_血糖]) values (@p0, @p1, @p2, @p3, @p4, @p5, '1960/5/10', @p6, N'東京都千代田区1-1', N'甲医院', @p7, @p8, @p9, @p10)",
                日, 日.Year, 個人番号, 漢字, カナ, 性別, 日.Year - 1960, 空腹, 随時, ngsp, 服薬);
            // max([健診_健診データ番号]) is the row just inserted only while no other insert runs in
            // between. The kind is (JDS) before 2013-04-01 and (NGSP) from that date on, so only
            // the 2012 checkup is JDS.
            Exec("insert into mm70_d130_判定結果E ([判定結果_健診データ番号], [ＨｂＡ１ｃ_ＮＧＳＰ], [ＨｂＡ１ｃ_ＪＤＳ], [SYS_ＨｂＡ１ｃ_種別]) "
                + "select max([健診_健診データ番号]), @p0, @p1, @p2 from mm40_d130_健診データ", ngsp, jds, 日 < new DateTime(2013, 4, 1) ? "(JDS)" : "(NGSP)");
        }

        static mmPlugin帳票Base Prepare()
        {
            Example.Program.doPrepare(130, "団体130");
            mm40Database.doSqlExec("delete from mm40_d130_健診データ; delete from mm70_d130_判定結果E; delete from mm40_d130_糖負荷; "
                + "delete from mm40_糖尿病検査値記録HDR where [団体番号] = 130; delete from mm40_糖尿病検査値記録追加表示項目 where [団体番号] = 130");
            健診(1301, "山田太郎", "ヤマダタロウ", 1, new DateTime(2012, 6, 1), 6.7m, 6.3m, 110, null, 1);
            // NGSP goes from 6.0 in 2014 up to 6.7 in 2021 in steps of 0.1 (2019 is 6.5), JDS is
            // 0, and each row has 随時血糖 150 and treatment 1.
            for (int y = 2014; y <= 2021; y++) 健診(1301, "山田太郎", "ヤマダタロウ", 1, new DateTime(y, 6, 1), 6.0m + (y - 2014) / 10m, 0, null, 150, 1);
            健診(1302, "佐藤花子", "サトウハナコ", 2, new DateTime(2022, 7, 1), 5.4m, 5.0m, 90, null, null);
            健診(1302, "佐藤花子", "サトウハナコ", 2, new DateTime(2023, 7, 1), 5.5m, 5.1m, 95, null, null);
            // The load row is attached to the latest checkup, 佐藤花子's 2023-07-01, which her page
            // marks with "*".
            Exec("insert into mm40_d130_糖負荷 ([糖負荷_健診データ番号], [糖負荷_実施年月日]) select max([健診_健診データ番号]), '2023/7/1' from mm40_d130_健診データ");
            var plg = (mmPlugin帳票Base)Example.Program.doLoadPlugin(typeof(rpt52::ZenviTra.mmPlugin帳票).Assembly.Location);
            plg.doInit();
            plg.団体ID = "130";
            return plg;
        }

        static string[] Run(mmPlugin帳票Base plg, string 検索条件, string 印刷対象 = "0", string 開始 = "1", string 終了 = "1")
            => Rpt07Tests.Run(plg, 130, 印刷対象, 開始, 終了, 検索条件, "");

        [Fact]
        public void Report_prints_each_persons_last_eight_checkups_up_to_the_row_oldest_first()
        {
            var plg = Prepare();
            Assert.Equal("検査値(HbA1c)を記録してみましょう", plg.帳票名称);
            // The condition picks 山田太郎's 2019 and 2021 rows and both of 佐藤花子's rows: four pages.
            var pages = Run(plg, "where [年度] in (2019, 2021) or [個人番号] = 1302");
            Assert.Equal(4, pages.Length);
            // 2019: seven checkups, the JDS-era one first; HbA1c >= 5.6 and the treated glucose get the legend's mark
            Rpt07Tests.Has(pages[0], "txt_No: No.", "txt_個人番号: 1301", "txt_住所: 東京都千代田区1-1", "txt_氏名: 山田太郎（ヤマダタロウ）", "txt_性別: 男",
                "txt_年齢: 59", "txt_生年月日: 昭和35年5月10日", "lbl_実施日_1: H24.6.1", "lbl_検査機関_1: 甲医院", "txt_HbA1c_1: 6.7",
                "txt_HbA1c_JDS_1: 6.3(J)", "lbl_HbA1c_1: ", "txt_空腹_1: 110", "lbl_空腹_1: ", "txt_随時_2: 150", "lbl_実施日_7: R01.6.1",
                "txt_HbA1c_7: 6.5", "lbl_実施日_8: ", "cc: Series3=6.7,6,6.1,6.2,6.3,6.4,6.5,");
            // 2021: nine checkups up to the date, so the 2012 one drops out
            Rpt07Tests.Has(pages[1], "lbl_実施日_1: H26.6.1", "txt_HbA1c_JDS_1: ", "lbl_実施日_8: R03.6.1", "cc: Series3=6,6.1,6.2,6.3,6.4,6.5,6.6,6.7");
            // HbA1c under 5.6 has no mark; "*" marks the checkup with a glucose load
            Rpt07Tests.Has(pages[3], "txt_氏名: 佐藤花子（サトウハナコ）", "txt_性別: 女", "lbl_実施日_1: R04.7.1", "lbl_実施日_2: *R05.7.1", "txt_HbA1c_2: 5.5");
            // Below 5.6 the mark label is missing from the page text entirely rather than printed
            // empty.
            Assert.DoesNotContain("lbl_HbA1c_1:", pages[3]);
        }

        [Fact]
        public void 印刷対象_1_prints_the_start_row_and_2_the_rows_from_start_to_end()
        {
            var plg = Prepare();
            // Only 佐藤花子's two rows are selected, so start 2 prints her 2023 page.
            var pages = Run(plg, "where [個人番号] = 1302", "1", "2");
            Assert.Single(pages);
            Rpt07Tests.Has(pages[0], "lbl_実施日_2: *R05.7.1");
            // Without a condition all eleven rows are selected. Rows 9 to 20 leave three pages:
            // 山田太郎's 2021 checkup, the ninth of his rows, and 佐藤花子's two.
            pages = Run(plg, "", "2", "9", "20");
            Assert.Equal(3, pages.Length);
            Rpt07Tests.Has(pages[0], "lbl_実施日_8: R03.6.1");
            Rpt07Tests.Has(pages[2], "txt_HbA1c_2: 5.5");
        }

        [Fact]
        public void Settings_saved_in_the_dialog_show_on_the_next_print()
        {
            var plg = Prepare();
            string shown = null;
            Rpt07Tests.Setting(plg, f =>
            {
                // The text box is read inside the callback, while the dialog is still open.
                shown = f.Controls.Find("text追加印字2", true)[0].Text;
                ((ComboBox)f.Controls.Find("combo番号", true)[0]).SelectedIndex = 2;
                ((CheckBox)f.Controls.Find("check改行", true)[0]).Checked = false;
            });
            Assert.Equal("個人_住所", shown);
            // Index 2 of combo番号 is stored as 個人番号記号 3.
            Assert.Equal(3, mm40Database.sqlCInt(mm40Database.doSqlQueryValue("select [個人番号記号] from mm40_糖尿病検査値記録HDR where [団体番号] = 130")));

            // item 4 as the column chooser saves it; without 改行 the address is one line
            mm40Database.doSqlExec("update mm40_糖尿病検査値記録追加表示項目 set [データ種別] = 3, [データ項目] = N'実施年月日' where [団体番号] = 130 and [項目種別] = 4");
            var page = Run(plg, "where [個人番号] = 1302", "1", "1")[0];
            // ℡ follows from 個人番号記号 3. Item 4, set to 実施年月日, prints the row's 2022 date after the
            // address on one line because 改行 is off.
            Rpt07Tests.Has(page, "txt_No: ℡", "txt_住所: 東京都千代田区1-1 2022年07月01日");
        }
    }
}
