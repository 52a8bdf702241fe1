/*
 * Runs the column catalogue and the search-condition controls against organisation 180's database.
 * The static dn field runs Prepare once: it makes sure MM_SETTINGS_FOLDER is set, gives マイ_数値１ a
 * negative 表示順, gives マイ_テキスト１ a memo, and seeds three persons' checkups with judgement rows.
 * Persons turns a condition's SQL into the 個人番号/年度 pairs it selects, so each fact compares plain
 * strings. Host, Modal, Pump and the finders drive the WinForms controls and their modal dialogs
 * on a single thread, and msgs collects every message-box text shown during a Modal call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using mm50simple;
using mm70toolbox検索条件;
using mm70toolbox項目条件;
using Norrevo.Multimarker.mm50Colums;
using Xunit;

namespace Tests
{
    /// <summary>001's column catalogue and 018's search conditions on organisation 180 (three persons, 2022 and 2023):
    /// each condition, built through the controls, selects the expected persons from 共通_v.</summary>
    public class SearchDatabaseTests
    {
        /// <summary>
        /// Static initialisers run in textual order, so dn's Prepare runs before msgs exists and
        /// must not use it.
        /// </summary>
        static readonly mm団体 dn = Prepare();
        static readonly List<string> msgs = new List<string>();

        static void Exec(string sql, params object[] v)
        {
            using (var cn = mm40Database.zzzSqlConnection())
            using (var cmd = new SqlCommand(sql, cn))
            {
                // A null argument is sent as DBNull, so optional person fields such as 電話 are
                // stored as NULL.
                for (int i = 0; i < v.Length; i++) cmd.Parameters.AddWithValue("@p" + i, v[i] ?? DBNull.Value);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        static mm団体 Prepare()
        {
            // The folder is only set when it is absent, so one already set in this process, for
            // example by SearchConditionTests, is kept.
            if (Environment.GetEnvironmentVariable("MM_SETTINGS_FOLDER") == null)
                Environment.SetEnvironmentVariable("MM_SETTINGS_FOLDER", Path.Combine(Path.GetTempPath(), "mm_settings_" + Guid.NewGuid().ToString("N")));
            Example.Program.doPrepare(180, "団体180");
            Exec("delete from mm40_d180_健診データ");
            // 表示順 −1 goes with マイ_数値１ being absent from 180's catalogue, which C1 and the last
            // fact expect.
            Exec("update mm60_d180_マイデータ管理詳細 set [マイ管詳_表示順] = -1 where [マイ管詳_項目名] = @p0", "マイ_数値１");
            Exec("update mm60_d180_マイデータ管理詳細 set [マイ管詳_メモ] = @p0 where [マイ管詳_項目名] = @p1", "自由記入", "マイ_テキスト１");
            // 個人番号, 性別, 名前漢字, 名前カナ, 電話, 電話２, 分類１, 生年月日
            var persons = new[] {
                new object[] { 1L, 1, "山田太郎", "ヤマダタロウ", "03-1234-5678", null, "Ａ地区", new DateTime(1961, 5, 10) },
                new object[] { 2L, 2, "佐藤花子", "サトウハナコ", null, "090-1111-2222", "Ｂ地区", new DateTime(1977, 8, 20) },
                new object[] { 3L, 1, "鈴木一郎", "スズキイチロウ", null, null, null, new DateTime(1983, 1, 15) } };
            // person, 年度, 年度末年齢, 腹囲, 体重, 収縮期血圧, 拡張期血圧, 空腹時血糖, 採血時間(食後); 階層化_ステップ４, 昨年度_体重; 健診回数 (1)
            foreach (var r in new[] { new object[] { 0, 2022, 61, 84, 70, 150, 95, 98, 2, 3, null, null }, new object[] { 0, 2023, 62, 88, 66, 145, 92, 112, 2, 1, 70, null },
                new object[] { 1, 2022, 45, 91, 60, 128, 80, 105, 1, 2, null, 2 }, new object[] { 1, 2023, 46, 92, 61, 132, 84, 120, 1, 2, 60, null },
                new object[] { 2, 2023, 40, 82, 80, 165, 102, 130, 2, 3, null, null } })
            {
                // The 18 parameters are the person's eight fields, then 1 June of the 年度 and 健診回数
                // (1 unless r[11] gives one), then r[1] to r[8] from 年度 to 採血時間. Only person 2's
                // 2022 row has 健診回数 2.
                Exec("insert into mm40_d180_健診データ ([個人番号], [個人_性別], [個人_名前漢字], [個人_名前カナ], [個人_電話], [個人_電話２], [個人_分類１], [個人_生年月日], "
                    + "[実施年月日], [健診回数], [年度], [個人_年度末年齢], [腹囲], [体重], [収縮期血圧], [拡張期血圧], [空腹時血糖], [採血時間(食後)]) "
                    + "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17)",
                    persons[(int)r[0]].Concat(new object[] { new DateTime((int)r[1], 6, 1), r[11] ?? 1 }).Concat(r.Skip(1).Take(8)).ToArray());
                // The judgement row is found by 個人番号 and 年度, which are unique per person here. For
                // example, person 1's 2023 row gets ステップ４ 1 and 昨年度_体重 70.
                Exec("insert into mm70_d180_判定結果E ([判定結果_健診データ番号], [階層化_ステップ４], [昨年度_体重]) select [健診_健診データ番号], @p0, @p1 "
                    + "from mm40_d180_健診データ where [個人番号] = @p2 and [年度] = @p3", r[9], r[10], persons[(int)r[0]][0], r[1]);
            }
            return 団体一覧.get団体(180);
        }

        /// <summary>個人番号/年度 of the 共通_v rows that the condition selects, after sqlReplace</summary>
        static string Persons(string where) => string.Join(" ", mm40Database.doSqlQuery("select [個人番号], [年度] from mm40_d180_共通_v where "
            + mm検索条件Utils.sqlReplace(where, dn) + " order by [個人番号], [年度]").Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1]));

        static C Find<C>(Control c, string name) where C : Control => (C)c.Controls.Find(name, true)[0];

        /// <summary>Shows the part in a form, as the host places it, and calls doInit and doShow (年度 2023 unless given)</summary>
        static T Host<T>(T uc, int 年度 = 2023) where T : uc検索部品Base
        {
            // The form is shown before doInit. doShow then gets 1 April of the 年度 and no initial
            // condition.
            var f = new Form { Width = 900, Height = 600 };
            f.Controls.Add(uc);
            f.Show();
            uc.doInit();
            uc.doShow(dn, new DateTime(年度, 4, 1), null);
            return uc;
        }

        /// <summary>Runs show, which opens modal dialogs: a timer hands each new one to the next of acts; a message box
        /// is answered Yes and its text kept in msgs, an unexpected form is closed.</summary>
        static void Modal(Action show, params Action<Form>[] acts)
        {
            var q = new Queue<Action<Form>>(acts);
            // A WinForms timer ticks on the UI thread even while show is inside its own modal
            // loop, so dialogs opened by show can be handled from its Tick handler.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only modal forms without a Tag are taken. The Tag set next marks a form as
                // handled, so later ticks skip it.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Tag == null).ToList())
                {
                    f.Tag = "seen";
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The box's text is read by reflection from a private field of the
                        // framework's MessageBoxForm. Setting DialogResult then closes the box as
                        // if Yes were pressed.
                        msgs.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f));
                        f.DialogResult = DialogResult.Yes;
                    }
                    else
                    {
                        // Forms beyond the queued actions are recorded as unexpected and closed,
                        // so show can still return.
                        var act = q.Count > 0 ? q.Dequeue() : x => { msgs.Add("unexpected " + x.Text); x.Close(); };
                        // BeginInvoke runs the action after the tick handler returns, so the
                        // action may itself open further modal dialogs. A failure is recorded in
                        // msgs and the form closed.
                        f.BeginInvoke((Action)(() =>
                        {
                            try { act(f); }
                            catch (Exception ex) { msgs.Add(ex.ToString()); f.Close(); }
                        }));
                    }
                }
            };
            // msgs is cleared before the timer starts, so it holds only this call's texts.
            msgs.Clear();
            timer.Start();
            try { show(); }
            finally { timer.Stop(); }
            // Every queued action must have been used by the time show returns.
            Assert.Empty(q);
        }

        /// <summary>OK of a condition dialog; a dialog that stays open (its message box was answered) is cancelled</summary>
        static void Ok(Form f)
        {
            Find<Button>(f, "btOk").PerformClick();
            if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
        }

        static void Tab(Form f, string tab) => Find<TabControl>(f, "tabControl1").SelectedTab = (TabPage)Find<Control>(f, tab);

        static void Pick(Control c, string list, string title)
        {
            var lb = Find<ListBox>(c, list);
            // First throws when no item has that text, which fails the fact.
            lb.SelectedIndex = Enumerable.Range(0, lb.Items.Count).First(i => lb.GetItemText(lb.Items[i]) == title);
        }

        static void Column(Control c, string name, string col)
        {
            var cb = Find<ComboBox>(Find<Control>(c, name), "comboColumn");
            // The combo's items are mm50列情報, and the one with the matching 列名 is selected.
            cb.SelectedItem = cb.Items.Cast<mm50列情報>().First(x => x.列名 == col);
        }

        static void Range(Control c, string name, string lo, string hi)
        {
            Find<TextBox>(Find<Control>(c, name), "text下限").Text = lo;
            Find<TextBox>(Find<Control>(c, name), "text上限").Text = hi;
        }

        static void Pump(Func<bool> done)
        {
            // Polls every 10 ms and runs DoEvents so posted work can complete. The fact fails
            // after 20 seconds.
            for (var end = DateTime.Now.AddSeconds(20); !done(); Thread.Sleep(10))
            {
                Assert.True(DateTime.Now < end, "timeout");
                Application.DoEvents();
            }
        }

        static ucフィルタ Filter(int 年度 = 2023)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());   // the host's UI thread
            var uc = Host(new ucフィルタ(), 年度);
            // A data source on combo分類３ and the box being enabled are the signs awaited before the
            // filter is used.
            Pump(() => Find<ComboBox>(uc, "combo分類３").DataSource != null && Find<ComboBox>(uc, "combo分類３").Enabled);
            return uc;
        }

        [Fact]
        public void C1_the_catalogue_lists_the_views_columns_under_their_categories_and_is_rebuilt_when_the_view_changes()
        {
            var cat = dn.mmGet列情報管理();
            var titles = cat.カテゴリ一覧.Select(c => c.タイトル).ToList();
            Assert.Equal(new[] { "個人情報", "特定健診" }, titles.Take(2));
            Assert.Equal(new[] { "マイデータ", "その他" }, titles.Skip(titles.Count - 2));
            var listed = cat.カテゴリ一覧.SelectMany(c => c.列一覧.Select(ci => ci.列名)).Distinct().OrderBy(s => s).ToList();
            // select top 0 returns the view's columns without any rows.
            var view = mm40Database.doSqlQuery("select top 0 * from mm40_d180_共通_v").Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            var dropped = view.Except(listed).ToList();
            // Columns left out of the catalogue must match these system, number and timestamp
            // patterns or be the hidden マイ_数値１.
            Assert.All(dropped, s => Assert.Matches("^SYS_|_(一時)?健診データ番号$|^冠動脈_(総コレ代用値|総コレ区分|血圧区分|相対リスク値)$|^判定結果_(作成|更新)日時$|^マイ_(数値１|作成日時|更新日時)$", s));
            Assert.Contains("マイ_数値１", dropped);
            // Every other view column is listed, and nothing is listed that the view lacks.
            Assert.Equal(listed, view.Except(dropped).OrderBy(s => s));
            Assert.Equal(new[] { "個人番号", "個人_名前漢字" }, cat.カテゴリ一覧[0].列一覧.Take(2).Select(c => c.列名));
            Assert.Contains("マイ_テキスト１", cat.カテゴリ一覧.Single(c => c.タイトル == "マイデータ").列一覧.Select(c => c.列名));
            var 腹囲 = dn.mmGet列情報("腹囲");
            Assert.Equal(("特定健診", "危険因子_腹囲判定", false, false), (腹囲.カテゴリ.タイトル, 腹囲.列名_判定値, 腹囲.isText(), 腹囲.isDate()));
            Assert.True(dn.mmGet列情報("個人_名前漢字").isText() && dn.mmGet列情報("実施年月日").isDate() && !dn.mmGet列情報("個人番号").is判定値付き);
            Assert.Equal("「ない列」というデータ項目はありません。", Assert.Throws<ApplicationException>(() => dn.mmGet列情報("ない列")).Message);

            // The same catalogue object is returned until the organisation's view is recreated,
            // after which a new one is built.
            Assert.Same(cat, dn.mmGet列情報管理());
            mm50Tables.Program.doReCreate団体View_健診関連(180);
            Assert.NotSame(cat, dn.mmGet列情報管理());
        }

        [Fact]
        public void C2_the_column_picker_shows_categories_and_columns_searches_by_name_and_returns_the_selected_column()
        {
            var f = new Form { Width = 900, Height = 600 };
            var uc = new uc列選択();
            f.Controls.Add(uc);
            f.Show();
            // Showing with a column name preselects its category and item. The tooltip joins the
            // name, the type and the memo set in Prepare.
            uc.doShow(dn, "マイ_テキスト１");
            var tree = Find<ucカテゴリ選択>(uc, "ucカテゴリ選択1");
            Assert.Equal("個人情報 特定健診 健診その他 問診その他 後期高齢問診 保健指導連携 疾病管理連携 判定 ２次健診 マイデータ その他",
                string.Join(" ", Find<TreeView>(tree, "mmTreeView1").Nodes.Cast<TreeNode>().Select(n => n.Text)));
            Assert.Equal("マイデータ", tree.mmSelectedカテゴリ.タイトル);
            Assert.Equal("マイ_テキスト１", uc.mmSelectedTitle());
            var lv = Find<ListView>(uc, "mmListView1");
            Assert.Equal("マイ_テキスト１\r\n（テキスト）自由記入".Replace("\r\n", Environment.NewLine), lv.SelectedItems[0].ToolTipText);

            uc.doShow(dn, "腹囲");
            Assert.Equal(("特定健診", "腹囲"), (tree.mmSelectedカテゴリ.タイトル, uc.mmSelectedItem().列名));
            // The lower-case full-width query matches ＬＤＬ columns, clears the category selection
            // and makes the first hit the selected title.
            Find<TextBox>(uc, "textSearch").Text = "ｌｄｌ";
            Find<Button>(uc, "btSearch").PerformClick();
            Assert.Null(tree.mmSelectedカテゴリ);
            Assert.Contains("ＬＤＬコレステロール", lv.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.All(lv.Items.Cast<ListViewItem>(), i => Assert.Contains("ＬＤＬ", i.Text));
            Assert.Equal(lv.Items[0].Text, uc.mmSelectedTitle());
        }

        [Fact]
        public void S1_each_tab_of_Form条件設定_opened_from_ucフィルタ_builds_a_condition_that_selects_the_expected_persons()
        {
            // The filter's defaults leave out 2/2022, the only row with 健診回数 2 (see S2), so no
            // Cond result below contains it.
            var uc = Filter();
            Find<CheckBox>(uc, "ck条件").Checked = true;
            // Opens Form条件設定, applies the tab's steps and OK, and compares the message texts with
            // the expected questions. It then reopens the dialog on the result and presses OK at
            // once: the same persons must come back.
            string Cond(Action<Form> tab, params string[] questions)
            {
                Modal(() => Find<Button>(uc, "bt条件").PerformClick(), f => { tab(f); Ok(f); });
                Assert.True(msgs.SequenceEqual(questions), string.Join("|", msgs));
                var persons = Persons(uc.mmGet検索条件().getSql());
                Modal(() => Find<Button>(uc, "bt条件").PerformClick(), Ok);   // reopened on that condition, OK gives it back
                Assert.True(msgs.Count == 0, string.Join("|", msgs));
                Assert.Equal(persons, Persons(uc.mmGet検索条件().getSql()));
                return persons;
            }
            // 標準条件: an item of a category, one found by name (its SQL names {table_前年度}), one added to お気に入り
            Assert.Equal("1/2023", Cond(f => { Pick(f, "listカテゴリ", "階層化"); Pick(f, "list条件", "├積極的支援"); }));
            // No one has a 2024 checkup, so every 2023 row qualifies, and 1/2022 is excluded
            // because person 1 came back in 2023.
            Assert.Equal("1/2023 2/2023 3/2023", Cond(f =>
            {
                Find<TextBox>(f, "text検索").Text = "翌年度";
                Find<Button>(f, "btSearch").PerformClick();
                Pick(f, "list条件", "翌年度受診してない人");
            }));
            // btAdd asks the お気に入り question, which Modal answers Yes. The added item selects ステップ４
            // = 2, person 2's rows, of which only 2/2023 passes the filter.
            Assert.Equal("2/2023", Cond(f =>
            {
                Pick(f, "listカテゴリ", "階層化");
                Pick(f, "list条件", "└動機づけ支援");
                Find<Button>(f, "btAdd").PerformClick();
                Pick(f, "listカテゴリ", "お気に入り★");
                Pick(f, "list条件", "階層化_動機づけ支援");
            }, "お気に入りに追加しますか？\n\n階層化_動機づけ支援"));
            // データ項目: 腹囲 with a range for men and one for women; 空腹時血糖 taken 空腹; 昨年度_体重 blank
            Assert.Equal("1/2023 2/2023", Cond(f =>
            {
                Tab(f, "データ項目");
                Column(f, "uc選択列名1", "腹囲");
                Range(f, "ucデータ項目条件幅広1", "85", "");
                Range(f, "ucデータ項目条件幅広2", "90", "");
            }));
            // 空腹時血糖 ≥ 100 with 採血時間 2 matches person 1 (112) and person 3 (130). Person 2's 120
            // was taken at time 1.
            Assert.Equal("1/2023 3/2023", Cond(f =>
            {
                Tab(f, "データ項目");
                Column(f, "uc選択列名1", "空腹時血糖");
                Range(f, "ucデータ項目条件2", "100", "");
                Find<ComboBox>(f, "combo採決時間").SelectedValue = 2;
            }));
            Assert.Equal("1/2023 2/2023", Cond(f =>   // the 採血時間 goes with 空腹時血糖 when another column is chosen
            {
                Tab(f, "データ項目");
                Column(f, "uc選択列名1", "空腹時血糖");
                Find<ComboBox>(f, "combo採決時間").SelectedValue = 2;
                // Switching the column drops the 採血時間 choice: the result equals the 腹囲-only one,
                // whereas keeping time 2 would also exclude person 2.
                Column(f, "uc選択列名1", "腹囲");
                Range(f, "ucデータ項目条件幅広1", "85", "");
                Range(f, "ucデータ項目条件幅広2", "90", "");
            }));
            // Rows without 昨年度_体重 are 1/2022, 2/2022 and 3/2023, and 2/2022 drops out through the
            // filter's 健診回数.
            Assert.Equal("1/2022 3/2023", Cond(f =>
            {
                Tab(f, "データ項目");
                Column(f, "uc選択列名1", "昨年度_体重");
                Find<RadioButton>(f, "radioButton1").Checked = true;
                Find<ComboBox>(f, "combo有無").SelectedIndex = 0;   // 空白（未登録）
            }));
            // 範囲 of two items, 差分 from last year, a マイ条件
            Assert.Equal("1/2022 1/2023", Cond(f =>
            {
                Tab(f, "範囲");
                Column(f, "uc選択列名縦", "収縮期血圧");
                Column(f, "uc選択列名横", "拡張期血圧");
                Range(f, "ucデータ項目条件縦", "140", "159");
                Range(f, "ucデータ項目条件横", "90", "99");
            }));
            // Person 1's weight went from 70 to 66, a fall of 4. Person 2's went from 60 to 61.
            Assert.Equal("1/2023", Cond(f =>
            {
                Tab(f, "差分");
                Column(Find<Control>(f, "uc差分検索1"), "uc選択列名1", "体重");
                Find<TextBox>(f, "text差分値").Text = "2";
                Find<ComboBox>(f, "combo差分").SelectedIndex = 2;   // 以上の減少
            }));
            // The マイ条件 is registered directly in the engine so that the dialog's マイ条件 tab can list
            // it.
            mmEngマイ条件.doAdd(new mm50検索条件_マイ条件(new mm50検索条件_3条件(new mm50検索条件_項目("年度", mm50項目条件.mmOp_e.mm等号, 2022),
                mmOp論理_e.mmOpAnd, null, mmOp論理_e.mmOpAnd, null), "S1年度", ""));
            Assert.Equal("1/2022", Cond(f =>
            {
                Tab(f, "マイ条件");
                Find<ListView>(f, "listマイ条件").Items.Cast<ListViewItem>().First(i => i.Text == "S1年度").Selected = true;
            }));
            // 履歴: the 範囲 condition, as the history file keeps it
            Assert.Equal("1/2022 1/2023", Cond(f =>
            {
                Tab(f, "履歴");
                var item = Find<ListView>(f, "Lv履歴条件").Items.Cast<ListViewItem>().First(i => i.Text == "範囲：収縮期血圧が140以上159以下 拡張期血圧が90以上99以下");
                // The history item's Tag must be an int before the item is selected.
                Assert.IsType<int>(item.Tag);
                item.Selected = true;
            }));
        }

        [Fact]
        public void S2_ucフィルタ_lists_the_years_and_分類_values_and_builds_its_filter()
        {
            var uc = Filter();
            string Items(string name) { var cb = Find<ComboBox>(uc, name); return string.Join(" ", cb.Items.Cast<object>().Select(cb.GetItemText)); }
            // After the two fixed entries the years are listed newest first, and Host's 2023 is
            // selected.
            Assert.Equal(("（すべて） （空白） 2023 2022", "2023"), (Items("combo年度"), Find<ComboBox>(uc, "combo年度").Text));
            Assert.Equal("（すべて） （空白） Ａ地区 Ｂ地区", Items("combo分類１"));
            Assert.Equal("1/2022 1/2023 2/2023 3/2023", Persons(uc.mmGet検索条件().getSql()));   // １回目の健診
            Find<ComboBox>(uc, "combo回数").SelectedIndex = 2;   // ２回目以降
            Assert.Equal("2/2022", Persons(uc.mmGet検索条件().getSql()));
            Find<ComboBox>(uc, "combo回数").SelectedIndex = 0;   // （すべて）
            Find<ComboBox>(uc, "combo性別").SelectedIndex = 1;   // 男
            Find<ComboBox>(uc, "combo分類１").SelectedIndex = 2;   // Ａ地区
            Find<TextBox>(uc, "text年齢１").Text = "40";
            Find<TextBox>(uc, "text年齢２").Text = "61";
            // Men in Ａ地区 aged 40 to 61 leave 1/2022 at 61, since person 1 is 62 in 2023.
            Assert.Equal("1/2022", Persons(uc.mmGet検索条件().getSql()));
            Find<ComboBox>(uc, "combo分類１").SelectedIndex = 1;   // （空白）
            // （空白） matches person 3, whose 分類１ is null, still a man within 40 to 61 (40 in 2023).
            Assert.Equal("3/2023", Persons(uc.mmGet検索条件().getSql()));
            Assert.Equal(new DateTime(2023, 4, 1), uc.mmGet健診年度());
            // a new 年度 that no checkup has yet is listed and chosen
            uc = Filter(2024);
            Assert.Equal(("（すべて） （空白） 2024 2023 2022", "2024"), (Items("combo年度"), Find<ComboBox>(uc, "combo年度").Text));
        }

        [Fact]
        public void S3_uc個人検索_finds_persons_by_phone_kana_kanji_and_a_chosen_column()
        {
            var uc = Host(new uc個人検索());
            string Search(string text, bool exact = false)
            {
                Find<TextBox>(uc, "textPat").Text = text;
                Find<CheckBox>(uc, "ck完全一致").Checked = exact;
                return Persons(uc.mmGet検索条件().getSql());
            }
            Assert.Equal("1/2022 1/2023", Search("ヤマダ"));
            Assert.Equal("2/2022 2/2023", Search("佐藤"));
            Assert.Equal("2/2022 2/2023", Search("0901111"));   // 個人_電話２, without hyphens
            // An exact match needs the whole stored number, hyphens included, so "03-1234" alone
            // finds nobody.
            Assert.Equal("1/2022 1/2023", Search("03-1234-5678", true));
            Assert.Equal("", Search("03-1234", true));
            string Column(string col, int op, string v)
            {
                var cb = Find<ComboBox>(uc, "combo項目");
                cb.SelectedIndex = Enumerable.Range(0, cb.Items.Count).First(i => cb.GetItemText(cb.Items[i]) == col);
                Find<ComboBox>(uc, "comboOp").SelectedIndex = op;   // と一致する, を含む
                Find<ComboBox>(uc, "comboValue").Text = v;
                return Persons(uc.mmGet検索条件().getSql());
            }
            Find<CheckBox>(uc, "ck詳細検索").Checked = true;
            Assert.Equal("3/2023", Column("個人番号", 0, "3"));
            // "Contains" with 1977/08 matches 佐藤花子's birth date of 1977-08-20.
            Assert.Equal("2/2022 2/2023", Column("個人_生年月日", 1, "1977/08"));
            Assert.Equal("1/2022 1/2023", Column("個人_名前漢字", 0, "山田太郎"));
            var values = Find<ComboBox>(uc, "comboValue");
            values.DroppedDown = true;   // lists the column's values
            Assert.Equal("佐藤花子 山田太郎 鈴木一郎", string.Join(" ", values.Items.Cast<object>().Select(v => v.ToString()).OrderBy(v => v)));
            values.DroppedDown = false;
        }

        [Fact]
        public void S4_お気に入り_マイ条件_and_履歴_are_kept_in_the_settings_folder_and_read_back()
        {
            // Files below are read from the 検索 subfolder of the settings folder chosen in Prepare.
            string folder = Path.Combine(実行環境.フォルダ.設定フォルダ, "検索");
            // a マイ条件 made in ucマイ条件's tool panel: two standard conditions joined by または
            var my = Host(new ucマイ条件 { mmVisibleToolPanel = true });
            // Opens the button's condition dialog, applies act and presses OK.
            void Set(string bt, Action<Form> act) => Modal(() => Find<Button>(my, bt).PerformClick(), f => { act(f); Ok(f); });
            Set("bt条件1", f => { Pick(f, "listカテゴリ", "階層化"); Pick(f, "list条件", "├積極的支援"); });
            Set("bt条件2", f => { Pick(f, "listカテゴリ", "階層化"); Pick(f, "list条件", "└動機づけ支援"); });
            // Joined by or, the two standard conditions select ステップ４ 1 or 2.
            Find<ComboBox>(my, "comboOp1").SelectedValue = mmOp論理_e.mmOpOr;
            Find<TextBox>(my, "textタイトル").Text = "S4支援";
            Modal(() => Find<Button>(my, "bt追加").PerformClick());
            Assert.Empty(msgs);
            var file = Path.Combine(folder, "マイ条件", "S4支援.xml");
            // The file is read back without the filter, so 2/2022 appears here.
            Assert.Equal("1/2023 2/2022 2/2023", Persons(((mm50検索条件_マイ条件)mmEngSave検索条件.doLoad(file, typeof(mm50検索条件_マイ条件))).getSql()));
            // changing it to refer to itself is refused, and the file stays as it was
            var saved = File.ReadAllText(file);
            Set("bt条件3", f => { Tab(f, "マイ条件"); Find<ListView>(f, "listマイ条件").Items.Cast<ListViewItem>().First(i => i.Text == "S4支援").Selected = true; });
            Modal(() => Find<Button>(my, "bt変更").PerformClick());
            // Single requires exactly one message, and it must name S4支援 as referring to itself.
            Assert.Contains("「S4支援」が無限参照されています", Assert.Single(msgs));
            Assert.Equal(saved, File.ReadAllText(file));

            // お気に入り: two added, the second moved up in Formお気に入り編集
            var std = Host(new uc標準条件 { mmVisibleToolPanel = true });
            // Each btAdd question is answered Yes by Modal.
            foreach (var (cg, item) in new[] { ("メタボリック", "該当者"), ("その他", "全員") })
            {
                Pick(std, "listカテゴリ", cg);
                Pick(std, "list条件", item);
                Modal(() => Find<Button>(std, "btAdd").PerformClick());
            }
            Pick(std, "listカテゴリ", "お気に入り★");
            Find<CheckBox>(std, "ckお気に入り変更").Checked = true;
            // The last entry, 全員, is checked and moved up one place, ahead of 該当者.
            Modal(() => Find<Button>(std, "btお気に入り変更").PerformClick(), f =>
            {
                Find<ListView>(f, "listView1").Items.Cast<ListViewItem>().Last().Checked = true;
                Find<Button>(f, "btUp").PerformClick();
                Ok(f);
            });
            var fav = ((mmお気に入り条件)mmEngSave検索条件.doLoad(Path.Combine(folder, "お気に入り.xml"), typeof(mmお気に入り条件))).条件一覧.Select(c => c.getタイトル()).ToList();
            Assert.Equal(new[] { "その他_全員", "メタボリック_該当者" }, fav.Skip(fav.Count - 2));
            var lb = Find<ListBox>(std, "list条件");
            // The list shown under お気に入り★ must have the saved file's order.
            Assert.Equal(fav, lb.Items.Cast<object>().Select(lb.GetItemText));

            // 履歴: today's file gives back the conditions of the dialogs above
            var log = new mmEng履歴管理LogFile().mmGet記録済履歴(0);
            // The 動機づけ支援 item picked through the dialogs is expected in the current history with
            // SQL ステップ４ = 2.
            Assert.Contains(log, h => h.Title == "階層化_動機づけ支援" && h.条件.getSql() == "階層化_ステップ４ = 2");
        }

        [Fact]
        public void S5_doSave_and_doLoad_round_trip_a_condition()
        {
            var path = Path.Combine(Path.GetTempPath(), "mm_s5_" + Guid.NewGuid().ToString("N") + ".xml");
            mm50項目条件 Over(string col, decimal v) => new mm50項目条件_数値(col, mm50項目条件.mmOp_e.Over, v);
            mmEngSave検索条件.doSave(path, new mm50検索条件_旧条件("古い", "1=0"));   // replaced by the next save
            // Mixes a 男女別 item and one with 採血時間 2 joined by or, then adds a 2023 date range with
            // and.
            var cn = new mm50検索条件_3条件(new mm50検索条件_項目_男女別(Over("腹囲", 85), Over("腹囲", 90)), mmOp論理_e.mmOpOr,
                new mm50検索条件_項目_採血時間付き(Over("空腹時血糖", 125), 2), mmOp論理_e.mmOpAnd,
                new mm50検索条件_項目("実施年月日", mm50項目条件.mmOp_e.範囲, new DateTime(2023, 1, 1), new DateTime(2023, 12, 31)));
            mmEngSave検索条件.doSave(path, cn);
            var back = (mm50検索条件_3条件)mmEngSave検索条件.doLoad(path, typeof(mm50検索条件_3条件));
            // The round trip is judged by identical SQL text.
            Assert.Equal(cn.getSql(), back.getSql());
            // Persons 1 and 2 pass on 腹囲. Person 3, at 82, passes through 空腹時血糖 130 taken at time
            // 2.
            Assert.Equal("1/2023 2/2023 3/2023", Persons(back.getSql()));
            File.Delete(path);
        }

        [Fact]
        public void Every_standard_condition_runs_on_共通_v()
        {
            var failed = new List<string>();
            // Each enum value is tried on its own and failures are collected, so one message lists
            // every standard condition whose SQL fails on the view.
            foreach (mmEng標準条件.mm標準条件_e e in Enum.GetValues(typeof(mmEng標準条件.mm標準条件_e)))
                try { Persons(new mm50検索条件_標準条件参照(e).getSql()); }
                catch (Exception ex) { failed.Add(e + ": " + ex.Message); }
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }

        [Fact]
        public void The_catalogue_is_kept_for_each_organisation()
        {
            Example.Program.doPrepare(181, "団体181");
            // Organisation 181 does not get the −1 表示順, so its catalogue keeps マイ_数値１.
            Assert.Equal("マイ_数値１", 団体一覧.get団体(181).mmGet列情報("マイ_数値１").列名);   // hidden in 180 only
            // mmTryGet列情報 returns null for the hidden column, where mmGet列情報 would throw.
            Assert.Null(dn.mmTryGet列情報("マイ_数値１"));
        }
    }
}
