/*
 * Runs the HgCheck plug-in's window on organisation 20 and compares its result list with the
 * expected findings. The static constructor builds the data once for the class: one complete
 * guidance record, one with no first interview, and one short of points. The ids of the last two
 * are kept for the expected rows. Show opens the window through doShow while a timer closes any
 * message box. Rows reads the list view sorted, so the order in which findings appear does not
 * matter.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using mm50PlgHgチェック;
using mm50simple;
using Xunit;

namespace Tests
{
    /// <summary>002: the plug-in's check window, on organisation 20 with three guidance records of 2024.</summary>
    public class HgCheckTests
    {
        /// <summary>
        /// Set once by the static constructor and used in the expected row strings.
        /// </summary>
        static readonly int ho初回なし, ho不足;

        /// <summary>
        /// Returns the first value of the first row. After an insert followed by select
        /// scope_identity(), that value is the new row's id.
        /// </summary>
        static object Exec(string sql, params object[] v)
        {
            using (var cn = mm40Database.zzzSqlConnection())
            using (var cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < v.Length; i++) cmd.Parameters.AddWithValue("@p" + i, v[i]);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A checkup (階層化 = 区分), its guidance record (course 1: A 160 + B 20) and details (種別, 支援形態, points, day) by staff 1.</summary>
        static int 指導(string 氏名, string 利用券, int 区分, params (int 種別, int 形態, int pt, string 日)[] 明細)
        {
            // The batch ends with select scope_identity(), so kn is the new checkup's id, used to
            // link the judgement and the guidance record.
            var kn = Exec("insert into mm40_d020_健診データ ([実施年月日], [年度], [個人_名前漢字], [個人_利用券整理番号]) values ('2024/5/1', 2024, @p0, @p1); select scope_identity()", 氏名, 利用券);
            Exec("insert into mm70_d020_判定結果E ([判定結果_健診データ番号], [階層化_ステップ４]) values (@p0, @p1)", kn, 区分);
            // scope_identity() returns a numeric value, so it is converted before use as the int
            // id.
            var ho = Convert.ToInt32(Exec("insert into mm40_d020_保健指導C ([保健指導区分], [健診ID], [指導コースID]) values (@p0, @p1, 1); select scope_identity()", 区分, kn));
            foreach (var m in 明細)
                Exec("insert into mm40_d020_保健指導明細C ([保健指導ID], [種別], [実施日], [支援形態], [実施者], [ポイント], [腹囲], [体重], [生活改善_食事], [生活改善_運動], [確認回数]) "
                    + "values (@p0, @p1, @p2, @p3, 1, @p4, 90, 75, 1, 1, 0)", ho, m.種別, DateTime.Parse(m.日), m.形態, m.pt);
            return ho;
        }

        static HgCheckTests()
        {
            Example.Program.doPrepare(20, "団体20");
            // Rows are deleted in child-to-parent order, so reruns of the class start from the
            // same three records.
            Exec("delete from mm40_d020_保健指導明細C; delete from mm40_d020_保健指導C; delete from mm70_d020_判定結果E; delete from mm40_d020_健診データ");
            // A first interview (種別 1), support worth 160 and 20 points under 支援形態 1 and 2, and a
            // final evaluation (種別 4). This matches course 1, so the record produces no finding.
            指導("完了 太郎", "24200000001", 1, (1, 1, 0, "2024/6/1"), (2, 1, 160, "2024/7/1"), (2, 2, 20, "2024/8/1"), (4, 1, 0, "2024/10/1"));
            // Only a final evaluation with 区分 2, which yields the single 初回なし row.
            ho初回なし = 指導("初回なし 次郎", "24300000002", 2, (4, 1, 0, "2024/10/1"));
            // Like the complete record but with 100 instead of 160 points for 支援形態 1. That is 60
            // short on Ａ and 60 short overall, the two rows in 不足.
            ho不足 = 指導("ポイント不足 三郎", "24200000003", 1, (1, 1, 0, "2024/6/1"), (2, 1, 100, "2024/7/1"), (2, 2, 20, "2024/8/1"), (4, 1, 0, "2024/10/1"));
        }

        static C Find<C>(Form f, string name) where C : Control => (C)f.Controls.Find(name, true)[0];

        /// <summary>
        /// Each item is joined over its subitems with commas, and the items are sorted for
        /// order-free comparison.
        /// </summary>
        static string[] Rows(Form f) => Find<ListView>(f, "listView結果").Items.Cast<ListViewItem>()
            .Select(i => string.Join(",", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).OrderBy(s => s).ToArray();

        /// <summary>The host's doShow; an error box (the check failed) is closed so that the test fails instead of waiting.</summary>
        static Form Show(mmPlugin plg, params string[] args)
        {
            var timer = new Timer { Interval = 500 };
            // Message boxes are found by type name and closed, so a failed check ends the test
            // instead of waiting for a click.
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) f.Close(); };
            timer.Start();
            plg.doShow(new mmPluginParameter { 団体 = 団体一覧.get団体(20), 健診年度 = new DateTime(2024, 4, 1), 親フォーム = new Form(), args = args });
            timer.Stop();
            // doShow leaves the plug-in window open; the last FormMain is the one just shown.
            return Application.OpenForms.OfType<FormMain>().Last();
        }

        static string 初回なし => $"{ho初回なし},動,動,初回なし 次郎,,*初回面接がありません。";
        static string[] 不足 => new[] { $"{ho不足},積,積,ポイント不足 三郎,最終,ポイントが足りません(支援Ａで60ポイント不足)",
            $"{ho不足},積,積,ポイント不足 三郎,最終,ポイントが足りません(全体で60ポイント不足)" };

        [Fact]
        public void Plugin_window_lists_the_engines_findings_and_a_filter_narrows_them()
        {
            var plg = (mmPlugin)Example.Program.doLoadPlugin(typeof(mmPlugin).Assembly.Location);
            plg.doInit();
            var f = Show(plg);
            Assert.Equal(0, plg.Status);
            Assert.Equal("2024年度", Find<Label>(f, "label健診年度").Text);
            // The complete record has no row, so only the missing-first-interview row and the two
            // shortfall rows appear.
            Assert.Equal(new[] { 初回なし }.Concat(不足).OrderBy(s => s), Rows(f));   // the complete record has none

            // Filtering on 区分 2 and rerunning keeps only the record with 区分 2.
            Find<ComboBox>(f, "combo保健指導区分").SelectedValue = 2;   // 動機づけ支援
            Find<Button>(f, "bt集計").PerformClick();
            Assert.Equal(new[] { 初回なし }, Rows(f));

            Find<ComboBox>(f, "combo保健指導区分").SelectedValue = 0;
            // Resetting 区分 to 0 and choosing level index 1 keeps only the two shortfall rows of
            // the 区分 1 record.
            Find<ComboBox>(f, "combo保健指導レベル").SelectedIndex = 1;   // 積極的支援 (the level's title in 保健指導一覧_v)
            Find<Button>(f, "bt集計").PerformClick();
            Assert.Equal(不足.OrderBy(s => s), Rows(f));
            f.Close();
        }

        [Fact]
        public void Plugin_with_args_指導対象者_checks_that_one_record()
        {
            // The args name one guidance id; the window shows it in num保健指導ID and lists only that
            // record's findings.
            var f = Show((mmPlugin)Example.Program.doLoadPlugin(typeof(mmPlugin).Assembly.Location), "指導対象者", ho不足.ToString());
            Assert.Equal(ho不足, (int)Find<NumericUpDown>(f, "num保健指導ID").Value);
            Assert.Equal(不足.OrderBy(s => s), Rows(f));
            f.Close();
        }
    }
}
