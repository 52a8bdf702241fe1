/*
 * Holds the helpers that the report tests share, and tests the 結果説明書（個人） plug-in on organisation
 * 60. Load joins a plug-in as the host does. Run sets the search and range properties, runs the
 * report and returns its text page by page. Has checks whole lines on a page, and Setting drives a
 * plug-in's settings dialog with a timer. The extern alias is needed because several plug-in
 * assemblies each define ZenviTra.mmPlugin帳票, and it picks this report's assembly.
 */
extern alias rpt07;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using mm50ReportBase;
using mm50simple;
using Xunit;

namespace Tests
{
    /// <summary>006 (rpt07N 結果説明書（個人）): the report through the plug-in as the host joins it; organisation 60.</summary>
    public class Rpt07Tests
    {
        /// <summary>Loads the plug-in from its assembly as the host does (also used by Rpt08Tests and Rpt10Tests).</summary>
        internal static mmPlugin帳票Base Load(Type t, int id)
        {
            // Loads the plug-in by the path of the assembly that holds t. doInit must run before
            // the organisation ID is set.
            var plg = (mmPlugin帳票Base)Example.Program.doLoadPlugin(t.Assembly.Location);
            plg.doInit();
            plg.団体ID = id.ToString();
            return plg;
        }

        internal static string[] Run(mmPlugin帳票Base plg, int id, string 印刷対象, string 開始, string 終了, string 条件, string 並び順)
        {
            // Every report reads from the organisation's view: id 60 gives mm40_d060_帳票_v.
            plg.検索対象 = string.Format("mm40_d{0:000}_帳票_v", id);
            plg.検索条件 = 条件;
            plg.検索結果並び順 = 並び順;
            plg.印刷対象 = 印刷対象;
            plg.出力開始行 = 開始;
            plg.出力終了行 = 終了;
            // The range properties must be set before ReportObject runs, because Run reads them.
            var rpt = plg.ReportObject;
            rpt.Run();
            var w = new StringWriter();
            rpt.Document.WriteText(w);
            // The text is split on the page markers, and RemoveEmptyEntries drops the empty piece
            // before the first marker, so index 0 is page 1.
            return w.ToString().Split(new[] { "--- page " }, StringSplitOptions.RemoveEmptyEntries);
        }

        internal static void Has(string page, params string[] lines)
        {
            // Newlines on both sides make each string match a whole line. For example, "Fld_健診日_3:
            // " matches only when that field is empty.
            foreach (var s in lines) Assert.Contains(Environment.NewLine + s + Environment.NewLine, page);
        }

        /// <summary>Opens the plug-in's settings dialog as the host does (doShowSetting), sets its controls with fill and
        /// clicks its 設定 / OK button (cmdSetting) (used by the report tests that have a settings dialog).</summary>
        internal static void Setting(mmPlugin帳票Base plg, Action<Form> fill)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Tag marks a dialog that has already been handled, so a tick arriving before the
                // posted click closes it does not fill the dialog again.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "frm項目設定表示" && f.Tag == null).ToList())
                {
                    f.Tag = "clicked";
                    fill(f);
                    // cmdSetting is a field of the dialog class, read by reflection whether it is
                    // public or not.
                    var ok = (Button)f.GetType().GetField("cmdSetting", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(f);
                    // BeginInvoke posts the click so it runs after the tick handler returns, and
                    // not inside it.
                    f.BeginInvoke((Action)(() => ok.PerformClick()));
                }
            };
            timer.Start();
            // This blocks until the dialog closes. The timer stops only after that, so it keeps
            // ticking while the dialog is open.
            plg.doShowSetting();
            timer.Stop();
        }

        static mmPlugin帳票Base Prepare()
        {
            Example.Program.doPrepare(60, "団体60");
            mm40Database.doSqlExec("delete from mm40_d060_健診データ; delete from mm40_d060_糖負荷");
            const string cols = "insert into mm40_d060_健診データ ([個人番号], [個人_名前漢字], [個人_性別], [個人_生年月日], [実施年月日], [年度]) values ";
            mm40Database.doSqlExec(cols + "(601, N'山田太郎', 1, '1960/5/5', '2019/6/1', 2019), (601, N'山田太郎', 1, '1960/5/5', '2021/6/1', 2021), "
                + "(601, N'山田太郎', 1, '1960/5/5', '2023/6/1', 2023), (602, N'鈴木花子', 2, '1972/11/20', '2022/7/10', 2022), (602, N'鈴木花子', 2, '1972/11/20', '2024/7/10', 2024)");
            // Glucose tolerance results are added for 年度 2019 (境界型), 2021 (正常型) and 2022 (糖尿病型).
            // The 2023 and 2024 checkups get none.
            mm40Database.doSqlExec("insert into mm40_d060_糖負荷 ([糖負荷_健診データ番号], [糖負荷_実施年月日], [糖負荷_判定結果]) select [健診_健診データ番号], [実施年月日], "
                + "case [年度] when 2019 then N'境界型' when 2021 then N'正常型' else N'糖尿病型' end from mm40_d060_健診データ where [年度] in (2019, 2021, 2022)");
            // The rpt07 alias picks this report's plug-in class out of the classes with the same
            // name.
            return Load(typeof(rpt07::ZenviTra.mmPlugin帳票), 60);
        }

        [Fact]
        public void Report_prints_a_page_per_row_with_the_persons_values_and_the_previous_glucose_tolerance_result()
        {
            var plg = Prepare();
            Assert.Equal("結果説明書（個人）", plg.帳票名称);
            // 年度 from 2023 keeps 601's 2023 row and 602's 2024 row, giving two pages.
            var pages = Run(plg, 60, "0", "1", "1", "where [年度] >= 2023", "order by [個人番号]");
            Assert.Equal(2, pages.Length);
            Has(pages[0], "Fld_個人番号: 601", "Fld_氏名: 山田太郎", "Fld_性別: 男", "Fld_生年月日: 昭和35年05月05日", "Fld_健診日: 令和05年06月01日",
                "Fld_糖負荷月: R03年06月", "Fld_糖負荷結果: 正常型");
            Has(pages[1], "Fld_氏名: 鈴木花子", "Fld_健診日: 令和06年07月10日", "Fld_糖負荷月: R04年07月", "Fld_糖負荷結果: 糖尿病型");
        }

        [Fact]
        public void 印刷対象_1_prints_the_start_row_and_2_the_rows_from_start_to_end()
        {
            var plg = Prepare();
            var pages = Run(plg, 60, "1", "2", "2", "", "order by [実施年月日]");
            Assert.Single(pages);
            // By date, row 2 is 601's 2021/6/1 checkup, and the result before it is 2019's 境界型,
            // shown as R01年06月.
            Has(pages[0], "Fld_健診日: 令和03年06月01日", "Fld_糖負荷月: R01年06月", "Fld_糖負荷結果: 境界型");
            pages = Run(plg, 60, "2", "1", "2", "", "order by [実施年月日]");
            Assert.Equal(2, pages.Length);
            // The 2019 checkup has no earlier glucose result, so both fields print empty.
            Has(pages[0], "Fld_健診日: 令和01年06月01日", "Fld_糖負荷月: ", "Fld_糖負荷結果: ");
        }
    }
}
