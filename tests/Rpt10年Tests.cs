/*
 * Drives the 10年経年表 plug-in for organisation 100. Prepare clears the checkup table, points extra
 * display item 1 at 個人_名前漢字 and extra checkup row 2 at ＢＭＩ, and seeds person 2001 with one checkup
 * a year from 2013 to 2023 and person 2002 with two. The facts check that a row prints the
 * person's last ten checkups oldest first, that exec 10 fails on an organisation without tables,
 * and that the settings dialog writes a renamed title back to its table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using mm50ReportBase;
using mm50simple;
using Xunit;

namespace Tests
{
    /// <summary>010 (rpt10年経年表): the report and its settings dialog through the plug-in as the host joins it;
    /// organisation 100: 2001 has eleven checkups (BMI 20 to 30), 2002 two; 氏名欄 shows 個人_名前漢字, 追加健診項目 2 the ＢＭＩ.</summary>
    public class Rpt10年Tests
    {
        static mmPlugin帳票Base Prepare()
        {
            Example.Program.doPrepare(100, "団体100");
            mm40Database.doSqlExec("delete from mm40_d100_健診データ; "
                + "update mm70_経年結果一覧設定追加表示項目_10年 set [データ種別] = 3, [データ項目] = N'個人_名前漢字' where [団体番号] = 100 and [項目種別] = 1; "
                + "update mm40_経年結果一覧追加健診項目 set [データ種別] = 3, [データ項目] = N'ＢＭＩ', [タイトル] = N'ＢＭＩ' where [団体番号] = 100 and [行番号] = 2");
            // Range(2013, 11) covers 2013 to 2023, and ＢＭＩ is y − 1993, so 2013 has 20 and 2023
            // has 30. Only ten columns exist, so 2013 drops out: column 0 shows 2014 with 21.0 and
            // column 9 shows 2023 with 30.0.
            var rows = Enumerable.Range(2013, 11).Select(y => string.Format("('{0}/7/1', {0}, 2001, N'鈴木一郎', {1})", y, y - 1993));
            mm40Database.doSqlExec("insert into mm40_d100_健診データ ([実施年月日], [年度], [個人番号], [個人_名前漢字], [ＢＭＩ]) values "
                + string.Join(", ", rows) + ", ('2022/7/1', 2022, 2002, N'田中次郎', 22), ('2023/7/1', 2023, 2002, N'田中次郎', 23)");
            return Rpt07Tests.Load(typeof(mm50PlgRpt10年経年表.mmPlugin帳票), 100);
        }

        [Fact]
        public void Report_prints_per_row_the_persons_last_ten_checkups_oldest_first()
        {
            var plg = Prepare();
            Assert.Equal("10年経年表", plg.帳票名称);
            var pages = Rpt07Tests.Run(plg, 100, "0", "1", "1", "where [年度] = 2023", "");
            Assert.Equal(2, pages.Length);
            Rpt07Tests.Has(pages[0], "Fld_追加表示_1: 鈴木一郎", "Fld_健診日_0: 2014年07月01日", "Fld_健診日_9: 2023年07月01日", "lbl_項目_1: ＢＭＩ",
                "Fld_値_1_0: 21.0", "Fld_値_1_9: 30.0");
            // 2002's two checkups fill columns 0 and 1 (22 and 23), so the date of column 2 is
            // empty.
            Rpt07Tests.Has(pages[1], "Fld_追加表示_1: 田中次郎", "Fld_値_1_1: 23.0", "Fld_健診日_2: ");
        }

        /// <summary>exec 10 hands the host's print-item check the organisation and the report's key; organisation 101 has no tables.</summary>
        [Fact]
        public void Print_item_check_is_handed_the_organisation_and_the_reports_key()
        {
            var plg = Prepare();
            // The organisation row is only inserted when it is absent, so reruns do not add a
            // duplicate, and no checkup tables are created for it.
            mm40Database.doSqlExec("if not exists(select * from mm40_団体 where [団体番号] = 101) insert into mm40_団体 ([団体番号], [団体名]) values (101, N'団体101')");
            var ex = Assert.Throws<ApplicationException>(() => plg.doExec(new mmPluginParameter { 団体 = 団体一覧.get団体(101) }, 10));
            // The message starts with 101's 共通_v view, which shows that the organisation passed to
            // doExec reached the check.
            Assert.StartsWith("rpt04: mm40_d101_共通_v ", ex.Message);
        }

        [Fact]
        public void Settings_dialog_saves_the_extra_items()
        {
            var plg = Prepare();
            Assert.True(plg.isExist設定画面());
            // The text box captioned ＢＭＩ is renamed in the dialog, and the stored [タイトル] of row 2
            // is then read straight from the table.
            Rpt07Tests.Setting(plg, f => Rpt09Tests.Find<TextBox>(f, "ＢＭＩ").Text = "体格指数");
            Assert.Equal("体格指数", mm40Database.doSqlQueryValue("select [タイトル] from mm40_経年結果一覧追加健診項目 where [団体番号] = 100 and [行番号] = 2"));
        }
    }
}
