/*
 * Tests the person-detail plug-in's window against checkups written straight into organisation
 * 150's tables and judged once by the judgement plug-in. The static constructor seeds and judges
 * the data before any test runs, and every test reads the record ids it stored. Each test opens
 * the window through doShow and finds controls by name. It reads list cells by column header text
 * and marked cells by their back colour. The settings, report and modal tests use a WinForms timer
 * whose tick closes the blocking dialog, because the click that opens the dialog returns only
 * after the dialog has closed.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mm70Plg個人詳細;
using mm50simple;
using Xunit;

namespace Tests
{
    /// <summary>015: the person-detail window, on organisation 150: 太郎 with three judged checkups, 花子 with one and 次郎 with two in one 年度.</summary>
    public class PersonDetailTests
    {
        /// <summary>
        /// Record numbers that scope_identity returned for the seeded checkups. They are set once
        /// in the static constructor and passed to doShow as args.
        /// </summary>
        static readonly int id2022, id2023, id2024, id次郎;

        static object Exec(string sql, params object[] v)
        {
            using (var cn = mm40Database.zzzSqlConnection())
            using (var cmd = new SqlCommand(sql, cn))
            {
                // AddWithValue takes each SQL type from the .NET value, so DateTime binds as a
                // date and decimal binds as a decimal.
                for (int i = 0; i < v.Length; i++) cmd.Parameters.AddWithValue("@p" + i, v[i]);
                cn.Open();
                // For the insert in 健診, this returns the scope_identity of the new row as a
                // decimal, which Convert.ToInt32 then turns into the id.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A checkup of a smoker: 個人番号, sex, date, age, 腹囲, blood pressure (on medication?), HDL, LDL.</summary>
        static int 健診(string 氏名, int 番号, int 性別, string 日, int 年齢, decimal 腹囲, int 収縮期, int 拡張期, int 服薬, int HDL, int LDL) =>
            Convert.ToInt32(Exec("insert into mm40_d150_健診データ ([個人番号], [個人_名前漢字], [個人_性別], [実施年月日], [年度], [個人_年度末年齢], [身長], [体重], [腹囲], "
                + "[収縮期血圧１], [収縮期血圧], [拡張期血圧１], [拡張期血圧], [服薬１_血圧], [中性脂肪], [ＨＤＬコレステロール], [ＬＤＬコレステロール], [空腹時血糖], [喫煙], [健診_更新日時]) "
                + "values (@p0, @p1, @p2, @p3, @p10, @p4, 170, 70, @p11, @p5, @p5, @p6, @p6, @p7, 120, @p8, @p9, 95, 1, getdate()); select scope_identity()",
                番号, 氏名, 性別, DateTime.Parse(日), 年齢, 収縮期, 拡張期, 服薬, HDL, LDL, DateTime.Parse(日).AddMonths(-3).Year, 腹囲));

        /// <summary>
        /// Runs once per test run, before the first test touches a static field. Every test
        /// therefore shares this data and its judgement.
        /// </summary>
        static PersonDetailTests()
        {
            // doPrepare is called first so that organisation 150's tables exist before the deletes
            // and inserts below.
            Example.Program.doPrepare(150, "団体150");
            // Clears the old judgements and checkups so that only the six records below exist. The
            // Assert.Equal calls on whole row lists rely on this.
            Exec("delete from mm70_d150_判定結果E; delete from mm40_d150_健診データ");
            // Each 年度 is the year of the date less three months, so 2022/6/1 falls in 年度 2022.
            id2022 = 健診("詳細 太郎", 1501, 1, "2022/6/1", 55, 84m, 129, 84, 2, 40, 119);
            id2023 = 健診("詳細 太郎", 1501, 1, "2023/6/1", 56, 90m, 130, 85, 2, 45, 119);
            id2024 = 健診("詳細 太郎", 1501, 1, "2024/6/1", 57, 84m, 150, 95, 1, 38, 170);
            健診("詳細 花子", 1502, 2, "2024/6/1", 50, 80m, 110, 70, 2, 60, 100);
            id次郎 = 健診("詳細 次郎", 1503, 1, "2023/6/1", 60, 80m, 150, 95, 2, 60, 100);
            // 2024/2/1 less three months is 2023/11/1, so this checkup falls in 年度 2023, as 次郎's
            // 2023/6/1 checkup does. The second test relies on these two rows sharing a 年度.
            健診("詳細 次郎", 1503, 1, "2024/2/1", 60, 80m, 110, 70, 2, 60, 100);
            var judge = Example.Program.doLoadPlugin(typeof(mm70Plg判定.mmPlugin).Assembly.Location);
            // Judging runs after all the inserts, so every checkup that the judge picks already
            // exists. The marks and panel values asserted below come from this result.
            judge.doExec(new mmPluginParameter { 団体 = 団体一覧.get団体(150) }, 1);
        }

        /// <summary>
        /// Searches all nested controls. Indexing [0] throws when no control of that name exists,
        /// which fails the test at that point.
        /// </summary>
        static C Find<C>(Control f, string name) where C : Control => (C)f.Controls.Find(name, true)[0];

        /// <summary>The host's doShow of the plug-in for one checkup record.</summary>
        static FormMain Show(mmPlugin plg, int id)
        {
            // 健診年度 is fixed at 2024/4/1, and args carries the record id as a string, which decides
            // the person and the row selected.
            plg.doShow(new mmPluginParameter { 団体 = 団体一覧.get団体(150), 健診年度 = new DateTime(2024, 4, 1), 親フォーム = new Form(), args = new[] { id.ToString() } });
            // Takes the newest FormMain, because forms left open by earlier tests are still in
            // OpenForms.
            return Application.OpenForms.OfType<FormMain>().Last();
        }

        static mmPlugin Load() => (mmPlugin)Example.Program.doLoadPlugin(typeof(mmPlugin).Assembly.Location);

        static ListView List(Form f) => Find<ListView>(f, "listView経年");

        /// <summary>
        /// Finds the column by its header text and reads the subitem at that column's index. First
        /// throws if no header matches.
        /// </summary>
        static string Cell(ListViewItem item, string col) => item.SubItems[item.ListView.Columns.Cast<ColumnHeader>().First(c => c.Text == col).Index].Text;

        /// <summary>The columns of a row marked with the judged colour.</summary>
        static string[] Marked(ListViewItem item) => item.ListView.Columns.Cast<ColumnHeader>()
            .Where(c => item.SubItems[c.Index].BackColor.ToArgb() == Color.FromArgb(255, 144, 144).ToArgb()).Select(c => c.Text).ToArray();

        [Fact]
        public void Window_lists_the_persons_checkups_and_shows_the_selected_one_in_both_panels()
        {
            // Opens the window at the 2023 checkup, so the list should select its second row.
            var f = Show(Load(), id2023);
            Assert.False(f.Modal);
            var rows = List(f).Items.Cast<ListViewItem>().ToList();
            // The rows run newest 年度 first: 2024, 2023, 2022.
            Assert.Equal(new[] { "2024", "2023", "2022" }, rows.Select(r => Cell(r, "年度")));
            Assert.All(rows, r => Assert.Equal("詳細 太郎", Cell(r, "個人_名前漢字")));
            // The 2024 checkup was seeded with 服薬 1, and its systolic 150 shows with the 薬 prefix.
            Assert.Equal("薬 150", Cell(rows[0], "収縮期血圧"));
            Assert.Equal("170.0", Cell(rows[0], "身長"));
            Assert.Equal("2023/06/01", Cell(rows[1], "実施年月日"));
            // the checkup opened is selected; the panels show it
            Assert.True(rows[1].Selected);
            Assert.Equal("119", Find<Label>(f, "label冠動脈リスク2").Text);
            Assert.Equal("カテゴリーⅡ", Find<Label>(f, "label冠動脈リスク4").Text);
            // LDL 119 / HDL 45 = 2.64, which is shown with one decimal as 2.6.
            Assert.Equal("2.6", Find<Label>(f, "label冠動脈リスク_LH").Text);
            Assert.Equal("130/85", Find<Label>(f, "label血圧降圧目標値2").Text);
            Assert.Equal("中等リスク", Find<Label>(f, "label層別化").Text);
            // Selecting another row redraws both panels for the 2024 checkup: LDL 170 and 150/95.
            rows[0].Selected = true;
            Assert.Equal("170", Find<Label>(f, "label冠動脈リスク2").Text);
            Assert.Equal("カテゴリーⅢ", Find<Label>(f, "label冠動脈リスク4").Text);
            Assert.Equal("150/95", Find<Label>(f, "label血圧降圧目標値2").Text);
            Assert.Equal("高リスク", Find<Label>(f, "label層別化").Text);
            f.Close();
        }

        /// <summary>Judged 4 or more is marked: 血圧 from 130/85 (also shown with 薬), ＨＤＬ under 40, ＬＤＬ from 120, 腹囲 from 85,
        /// 階層化 積極的支援 (7) but not 情報提供 (1).</summary>
        [Fact]
        public void Values_judged_4_or_more_are_marked()
        {
            // Shows 太郎, whose three rows are 2024, 2023 and 2022.
            var f = Show(Load(), id2022);
            var rows = List(f).Items.Cast<ListViewItem>().ToList();
            // In 2024, 150/95 reaches 130/85, HDL 38 is under 40 and LDL 170 is at least 120. 腹囲
            // 84 is under 85, so it is not marked.
            Assert.Equal(new[] { "収縮期血圧", "拡張期血圧", "ＨＤＬコレステロール", "ＬＤＬコレステロール" }, Marked(rows[0]));
            // In 2023, 腹囲 90 and 130/85 reach their limits. HDL 45 and LDL 119 do not.
            Assert.Equal(new[] { "階層化", "腹囲", "収縮期血圧", "拡張期血圧" }, Marked(rows[1]));
            Assert.Equal("積極的支援", Cell(rows[1], "階層化"));
            // In 2022, 129/84, HDL 40, LDL 119 and 腹囲 84 all stay below the limits, so nothing is
            // marked.
            Assert.Empty(Marked(rows[2]));
            f.Close();
            // two checkups in one 年度: only the judged one is marked
            f = Show(Load(), id次郎);
            rows = List(f).Items.Cast<ListViewItem>().ToList();
            // Both of 次郎's rows show 年度 2023, as the three-month offset in 健診 gives.
            Assert.Equal(new[] { "2023", "2023" }, rows.Select(r => Cell(r, "年度")));
            Assert.Empty(Marked(rows[0]));
            // The second row is the 150/95 checkup, and it carries the only marks of the two rows.
            Assert.Equal(new[] { "収縮期血圧", "拡張期血圧" }, Marked(rows[1]));
            f.Close();
        }

        [Fact]
        public void Settings_dialog_limits_the_list_to_the_sex_chosen()
        {
            var f = Show(Load(), id2024);
            // The tick handler captures this local, so changing it between clicks changes what the
            // next dialog is given.
            bool 男性 = false;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first because clicking OK closes the dialog, which changes
                // OpenForms during the loop.
                foreach (var d in Application.OpenForms.OfType<FormSetting>().ToList())
                {
                    Find<CheckBox>(d, "ck男性").Checked = 男性;
                    Find<Button>(d, "btOk").PerformClick();
                }
            };
            timer.Start();
            // The click returns only after the timer has filled the dialog and clicked OK. With
            // men excluded, 太郎's list is empty.
            Find<Button>(f, "btSetting").PerformClick();
            Assert.Empty(List(f).Items);
            // With no row left, the 冠動脈 panel is hidden.
            Assert.False(Find<uc冠動脈>(f, "uc冠動脈1").Visible);
            男性 = true;
            Find<Button>(f, "btSetting").PerformClick();
            timer.Stop();
            // With men allowed again, all three of 太郎's checkups return and the first is selected.
            Assert.Equal(3, List(f).Items.Count);
            Assert.True(List(f).Items[0].Selected);
            f.Close();
        }

        /// <summary>帳票 hands the selected checkup to the host's report module (the stand-in mm50Report.dll), which shows its row.</summary>
        [Fact]
        public void Report_button_shows_the_selected_checkups_row_through_the_hosts_report_module()
        {
            var f = Show(Load(), id2023);
            string[] rows = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Takes whichever modal form the report module opened. Its grid holds the rows
                // that were handed over.
                foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    rows = d.Controls.OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>())
                        .Select(r => r.Cells["個人_名前漢字"].Value + " " + r.Cells["健診_健診データ番号"].Value).ToArray();
                    d.Close();
                }
            };
            timer.Start();
            // The click blocks until the tick has read the grid and closed the dialog, so rows is
            // set by the time the assertion runs.
            Find<Button>(f, "bt帳票").PerformClick();
            timer.Stop();
            // Only the selected 2023 checkup is passed on, shown by its name and record number.
            Assert.Equal(new[] { "詳細 太郎 " + id2023 }, rows);
            f.Close();
        }

        [Fact]
        public void After_exec_90_the_window_opens_modal()
        {
            var plg = Load();
            // Exec code 90 given before doShow makes the next window open modal.
            plg.doExec(new mmPluginParameter(), 90);
            bool? modal = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.OfType<FormMain>().ToList()) { modal = f.Modal; f.Close(); } };
            timer.Start();
            // This call blocks while the window runs modal, so the timer reads Modal and closes it
            // to let the call return.
            plg.doShow(new mmPluginParameter { 団体 = 団体一覧.get団体(150), 親フォーム = new Form(), args = new[] { id2024.ToString() } });
            timer.Stop();
            Assert.True(modal);
        }
    }
}
