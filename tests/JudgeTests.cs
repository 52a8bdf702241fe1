/*
 * Runs the 判定 plug-in through doExec(pa, 1) and through its window, then checks the judged values
 * in the checkup, judgement and view tables. Prepare gives each test its own organisation and
 * resets it to the same three checkups, a glucose-load row and default judgement settings. Private
 * controls are reached by reflection through Field. Drive runs a button click while a 100 ms timer
 * answers the message boxes and dialogs that open meanwhile, handling each one once. The settings
 * test and the rule-management test also check that saving settings rebuilds the organisation's
 * views.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using mm50simple;
using Xunit;

namespace Tests
{
    /// <summary>016's jobs as the host starts them (doShow and its window, doExec(pa, 1)) on the SQL Server stand-in;
    /// each test has its own organisation (160-169) with three checkups: person 1 in 2022 and 2023, person 2 in 2023,
    /// person 1 of 2023 at the judgement thresholds where person 2 is just under them.</summary>
    public class JudgeTests
    {
        static void Exec(string sql, params object[] v)
        {
            using (var cn = mm40Database.zzzSqlConnection())
            using (var cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < v.Length; i++) cmd.Parameters.AddWithValue("@p" + i, v[i]);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Joins each row's values with commas and the rows with "|". A null shows as an empty
        /// string, so "||" is three rows of nulls.
        /// </summary>
        static string Rows(string sql) =>
            string.Join("|", mm40Database.doSqlQuery(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));

        static mm団体 Prepare(int id)
        {
            Example.Program.doPrepare(id, "判定" + id);
            // Removes the organisation's old rows and resets the settings to LDL auto-calculation
            // off and 標準ルール, so each test starts the same way.
            Exec($"delete from mm70_d{id:000}_判定結果E; delete from mm40_d{id:000}_糖負荷; delete from mm40_d{id:000}_健診データ; "
                + $"update mm70_d{id:000}_判定設定C set [自動計算_ＬＤＬ] = 0, [色付けルール] = '標準ルール'");
            // Values follow the column list: 個人番号, 性別, 生年月日, 実施年月日, 年度, 体重, 腹囲, the blood
            // pressures, 中性脂肪, HDL, 総コレステロール, ＨｂＡ１ｃ, creatinine and 尿蛋白. Every row gets 身長 160.0
            // and the current time.
            foreach (var v in new[] {
                new object[] { 1, 1, "1960/5/1", "2022/6/1", 2022, 70.0m, 88.0m, 140, 90, 200, 45, 230, 6.0m, 0.9, 0 },
                new object[] { 1, 1, "1960/5/1", "2023/6/1", 2023, 63.9m, 85.0m, 130, 85, 150, 40, 220, 5.6m, 1.0, 1 },
                new object[] { 2, 2, "1970/5/1", "2023/6/1", 2023, 63.8m, 89.9m, 129, 84, 149, 41, 190, 5.5m, 0.6, 0 } })
                Exec($"insert into mm40_d{id:000}_健診データ ([個人番号], [個人_性別], [個人_生年月日], [実施年月日], [年度], [体重], [腹囲], [収縮期血圧１], [拡張期血圧１], "
                    + "[中性脂肪], [ＨＤＬコレステロール], [総コレステロール], [ＨｂＡ１ｃ], [血清クレアチニン], [尿蛋白], [身長], [健診_更新日時]) values ("
                    + string.Join(", ", v.Select((x, i) => "@p" + i)) + ", 160.0, getdate())", v);
            // Only person 1's 2023 checkup gets a glucose-load row.
            Exec($"insert into mm40_d{id:000}_糖負荷 ([糖負荷_健診データ番号], [血糖_負荷前], [血糖_負荷３０分], [インスリン_負荷前], [インスリン_負荷３０分]) "
                + $"select [健診_健診データ番号], 100, 160, 10, 50 from mm40_d{id:000}_健診データ where [年度] = 2023 and [個人番号] = 1");
            return 団体一覧.get団体(id);
        }

        /// <summary>
        /// Loads a new plug-in instance from its assembly file on every call.
        /// </summary>
        static mmPluginBase Plugin() => Example.Program.doLoadPlugin(typeof(mm70Plg判定.mmPlugin).Assembly.Location);
        static mmPluginParameter Pa(mm団体 dn) => new mmPluginParameter { 団体 = dn, 健診年度 = new DateTime(2023, 4, 1), 親フォーム = new Form() };

        /// <summary>016's window (doShow)</summary>
        static Form Show(mm団体 dn)
        {
            Plugin().doShow(Pa(dn));
            // doShow leaves the window open; the last form named FormMain is the one just shown.
            return Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "FormMain");
        }

        /// <summary>
        /// Reads a private instance field by reflection. A wrong name yields a null from GetField,
        /// so the call throws.
        /// </summary>
        static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        static void Click(object o, string button) => ((Button)Field(o, button)).PerformClick();

        /// <summary>The user's choice in the 判定対象 combo (0 未判定, 1 年度指定, 2 すべて).</summary>
        static void Choose(Form f, int i)
        {
            var combo = (ComboBox)Field(f, "combo判定対象");
            combo.SelectedIndex = i;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // protected raiser is invoked to run the form's handler as a user's choice would.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs act while a timer handles, once each, the windows that open: a message box is answered (Yes to a
        /// question) and its text kept; a window whose type on names is handed to it.</summary>
        static List<string> Drive(Action act, Dictionary<string, Action<Form>> on = null)
        {
            var said = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms without a Tag are handled, and each gets a Tag at once, so no
                // window is handled twice.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Tag == null).ToList())
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        var text = (string)Field(f, "msgbox_text");
                        said.Add(text);
                        f.Tag = text;
                        // A question ending in よろしいですか？ is answered Yes; any other box gets OK.
                        // The text is kept for the caller's assertions.
                        f.DialogResult = text.EndsWith("よろしいですか？") ? DialogResult.Yes : DialogResult.OK;
                    }
                    else if (on != null && on.TryGetValue(f.GetType().Name, out var a))
                    {
                        f.Tag = "handled";
                        // The handler is posted to the form with BeginInvoke, so it runs after the
                        // tick returns, inside the dialog's own message loop.
                        f.BeginInvoke(a, f);
                    }
            };
            timer.Start();
            // The timer stops even if act throws, so it cannot handle windows of a later test.
            try { act(); }
            finally { timer.Stop(); }
            return said;
        }

        const string 健診 = "select [年度], [ＢＭＩ], [個人_年度末年齢], [個人_健診日年齢], [初受診年度], [収縮期血圧], [拡張期血圧], [ＬＤＬコレステロール], "
            + "[ｎｏｎ－ＨＤＬコレステロール], [ｅＧＦＲ] from mm40_d{0:000}_健診データ order by [健診_健診データ番号]";
        const string 判定 = "select [階層化_結果], [階層化_フローチャート], [階層化_健診結果分類], [メタボ_判定結果], [メタボ_危険因子], [腎機能_ＣＣＲ], "
            + "[腎機能_ＣＫＤ重症度分類], [腎機能_ＣＫＤ重症度リスク], [腎機能_腎専門医紹介], [血圧_分類], [冠動脈_カテゴリー], [脳心血管_リスク層], [脳心血管_リスク判定], "
            + "[昨年度_体重], [危険因子_危険因子個数] from mm70_d{0:000}_判定結果E order by [判定結果_健診データ番号]";
        /// <summary>
        /// Gives 1 for a checkup whose judgement has an update time and 0 for one not yet judged,
        /// in checkup order.
        /// </summary>
        const string 判定日時 = "select case when jg.[判定結果_更新日時] is null then 0 else 1 end from mm40_d{0:000}_健診データ mm "
            + "left join mm70_d{0:000}_判定結果E jg on jg.[判定結果_健診データ番号] = mm.[健診_健診データ番号] order by mm.[健診_健診データ番号]";

        [Fact]
        public void J2_doExec_1_judges_the_unjudged_records_as_the_SQL_computes()
        {
            var dn = Prepare(160);
            Plugin().doExec(Pa(dn), 1);
            // 63.9 kg at 160 cm is 24.96, kept as 25.0 by the decimal(4,1) column (so ≥ 25); 63.8 kg gives 24.9
            Assert.Equal("2022,27.3,62,62,2022,140,90,,185,66.6|2023,25.0,63,63,2022,130,85,,180,59.1|2023,24.9,53,53,2023,129,84,,149,80.2",
                Rows(string.Format(健診, 160)));
            Assert.Equal("積極的支援,Ｐ,受診勧奨判定値以上,基準該当,糖血脂,83.8,,,9,Ⅰ度高血圧,カテゴリーⅢ,リスク第２層,中等リスク,,6"
                + "|積極的支援,Ｐ,受診勧奨判定値以上,基準該当,○血脂,73.6,Ｇ３ａＡ１,2,3,高値血圧,カテゴリーⅡ,リスク第２層,中等リスク,70.0,6"
                + "|情報提供,Ｎ,基準値以内,非該当,○○○,97.6,,,9,高値血圧,カテゴリーⅠ,リスク第１層,低リスク,,0", Rows(string.Format(判定, 160)));
            // Matches fasting insulin × fasting glucose / 405 = 10 × 100 / 405 = 2.47 and (50 −
            // 10) / (160 − 100) = 0.67.
            Assert.Equal("2.47,0.67", Rows("select [ＨＯＭＡ－Ｒ], [Ｉ_Ｉ] from mm40_d160_糖負荷"));
        }

        [Fact]
        public void J2_a_second_未判定_run_judges_nothing_new_and_a_changed_last_year_brings_this_year_back()
        {
            var dn = Prepare(161);
            Plugin().doExec(Pa(dn), 1);
            const string 日時 = "select [判定結果_更新日時] from mm70_d161_判定結果E order by [判定結果_健診データ番号]";
            // A second run must leave every update time unchanged, and 判定対象 stays null on all
            // three rows.
            var first = Rows(日時);
            Plugin().doExec(Pa(dn), 1);
            Assert.Equal(first, Rows(日時));
            Assert.Equal("||", Rows("select [SYS_判定結果_判定対象] from mm70_d161_判定結果E order by [判定結果_健診データ番号]"));

            // the changed 2022 checkup is judged (1), and so is person 1's 2023 checkup that refers to it (2); person 2's is not
            Exec("update mm40_d161_健診データ set [体重] = 72.0, [健診_更新日時] = getdate() where [年度] = 2022");
            Plugin().doExec(Pa(dn), 1);
            // Rows 1 and 2 are flagged 1 and 2, and person 2's row stays null.
            Assert.Equal("1|2|", Rows("select [SYS_判定結果_判定対象] from mm70_d161_判定結果E order by [判定結果_健診データ番号]"));
            Assert.Equal("72.0", Rows("select [昨年度_体重] from mm40_d161_共通_v where [個人番号] = 1 and [年度] = 2023"));
            // Person 2's update time is unchanged, so that row was not judged again.
            Assert.Equal(first.Split('|')[2], Rows(日時).Split('|')[2]);
        }

        [Fact]
        public void J1a_判定する_judges_the_year_chosen_then_all_and_reports_the_outcome()
        {
            var dn = Prepare(162);
            using (var f = Show(dn))
            {
                // Index 1 limits judging to one year, and 2022 is chosen.
                Choose(f, 1);
                ((ComboBox)Field(f, "ucCombo健診年度1")).SelectedItem = 2022;
                Assert.Equal(new[] { "判定を実行します。よろしいですか？", "判定が終わりました。" }, Drive(() => Click(f, "bt判定")));
                // Only the 2022 checkup gets an update time, and the count label shows that one
                // record.
                Assert.Equal("1|0|0", Rows(string.Format(判定日時, 162)));
                Assert.Equal("判定対象：1件", ((Label)Field(f, "labelCount")).Text);
                // Index 2 then judges all the rest, and every row is marked.
                Choose(f, 2);
                Drive(() => Click(f, "bt判定"));
                Assert.Equal("1|1|1", Rows(string.Format(判定日時, 162)));
                Assert.Equal("25.0,積極的支援", Rows("select [ＢＭＩ], [階層化_結果] from mm40_d162_共通_v where [個人番号] = 1 and [年度] = 2023"));
            }
        }

        [Fact]
        public void J1a_a_failing_pass_rolls_all_passes_back_and_its_error_is_shown()
        {
            var dn = Prepare(166);
            // Without the previous-year view the pass fails, which exercises the rollback.
            mm40Database.doSqlExec("drop view mm50_d166_前年度_v");
            using (var f = Show(dn))
            {
                Choose(f, 2);
                var said = Drive(() => Click(f, "bt判定"));
                // The last message box reports the failure together with the server's error text.
                Assert.StartsWith("判定に失敗しました。\n\nエラー内容「Invalid object name 'mm50_d166_前年度_v'.", said.Last());
            }
            // No judgement time and no BMI on any row: the passes that had already run were rolled
            // back with the failing one.
            Assert.Equal("0|0|0", Rows(string.Format(判定日時, 166)));
            Assert.Equal("||", Rows("select [ＢＭＩ] from mm40_d166_健診データ"));
            // Restores the dropped view so organisation 166 is complete again.
            mm50Tables.Program.doReCreate団体Views(dn);
        }

        [Fact]
        public void J1b_the_count_shows_the_target_records()
        {
            var dn = Prepare(163);
            using (var f = Show(dn))
            {
                Click(f, "btCount");
                // All three checkups are unjudged at first; after a doExec run the count drops to
                // 0.
                Assert.Equal("判定対象：3件", ((Label)Field(f, "labelCount")).Text);
                Plugin().doExec(Pa(dn), 1);
                Click(f, "btCount");
                Assert.Equal("判定対象：0件", ((Label)Field(f, "labelCount")).Text);
            }
        }

        [Fact]
        public void J1d_設定_shows_the_settings_Cancel_saves_nothing_OK_saves_them_and_rebuilds_the_views()
        {
            var dn = Prepare(164);
            const string 設定 = "select [自動計算_ＬＤＬ], [自動計算_ｎｏｎＨＤＬ], [自動計算_ｅＧＦＲ], [自動計算_ｅＧＦＲ_計算方法], [判定色], [色付けルール] from mm70_d164_判定設定C";
            const string 作成 = "select create_date from sys.views where name in ('mm70_d164_危険因子判定結果_v', 'mm40_d164_危険因子判定_基準値_v')";
            // Keeps the settings row and the two views' creation times to compare after Cancel and
            // OK.
            var (row, views) = (Rows(設定), Rows(作成).Split('|'));
            using (var f = Show(dn))
            {
                var shown = "";
                Drive(() => Click(f, "btSetting"), new Dictionary<string, Action<Form>>
                {
                    ["Form設定"] = s =>
                    {
                        // Records the dialog's initial state before changing the LDL box and
                        // cancelling.
                        shown = string.Join(",", new[] { "ck自動計算LDL", "ck自動計算nonHDL", "ck自動計算eGFR" }.Select(n => ((CheckBox)Field(s, n)).Checked))
                            + "," + ((ComboBox)Field(s, "combo計算年齢")).Text + "," + ((ComboBox)Field(s, "combo色付けルール")).Text;
                        ((CheckBox)Field(s, "ck自動計算LDL")).Checked = true;
                        Click(s, "btCancel");
                    }
                });
                // The dialog shows the stored settings: LDL off, nonHDL and eGFR on, 年度末年齢 and
                // 標準ルール.
                Assert.Equal("False,True,True,年度末年齢,標準ルール", shown);
                // After Cancel, the row and the view creation times are unchanged.
                Assert.Equal(row, Rows(設定));
                Assert.Equal(views, Rows(作成).Split('|'));

                // create_date is compared in whole seconds: the rebuild must fall in a later second than the creation
                System.Threading.Thread.Sleep(1000);
                Drive(() => Click(f, "btSetting"), new Dictionary<string, Action<Form>>
                {
                    ["Form設定"] = s => { ((CheckBox)Field(s, "ck自動計算LDL")).Checked = true; Click(s, "btOk"); }
                });
                // OK saves the LDL switch on (now 1) and rebuilds both views, so each creation
                // time changes.
                Assert.Equal("1,1,1,1,0,標準ルール", Rows(設定));
                Assert.All(Rows(作成).Split('|').Zip(views, (a, b) => (a, b)), x => Assert.NotEqual(x.b, x.a));
            }
            // LDL = 総コレステロール - HDL - 中性脂肪 × 0.2, cast to decimal: 190 - 41 - 29.8 gives 119
            Plugin().doExec(Pa(dn), 1);
            // The other rows give 230 − 45 − 40 = 145 and 220 − 40 − 30 = 150.
            Assert.Equal("145|150|119", Rows("select [ＬＤＬコレステロール] from mm40_d164_健診データ order by [健診_健診データ番号]"));
        }

        [Fact]
        public void J1e_管理_adds_edits_copies_renames_and_deletes_rule_files_and_a_chosen_rule_drives_the_views()
        {
            var dn = Prepare(165);
            Plugin().doExec(Pa(dn), 1);
            // The rule files are written to a fresh temporary folder through MM_SETTINGS_FOLDER.
            // The old value is restored and the folder deleted in the finally block.
            var old = Environment.GetEnvironmentVariable("MM_SETTINGS_FOLDER");
            var dir = Path.Combine(Path.GetTempPath(), "mm_judge_" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MM_SETTINGS_FOLDER", dir);
            try
            {
                var listed = "";
                void Rule(Form r, string name, string v)
                {
                    if (name != null) ((TextBox)Field(r, "textName")).Text = name;
                    // Sets the first condition row's value box in the rule editor, then confirms
                    // with OK.
                    if (v != null) ((Panel)Field(r, "panel条件")).Controls[0].Controls[1].Text = v;   // 収縮期血圧 ≥ v: 4
                    Click(r, "btOk");
                }
                // Rule dialogs open in this order: Add names 収縮期140 with 135, Edit changes it to
                // 140, and Copy confirms unchanged.
                var rules = new Queue<Action<Form>>(new Action<Form>[] { r => Rule(r, "収縮期140", "135"), r => Rule(r, null, "140"), r => Rule(r, null, null) });
                var on = new Dictionary<string, Action<Form>>
                {
                    ["Form設定"] = s =>
                    {
                        // Opens rule management, then chooses 収縮期140 as the organisation's rule
                        // and saves with OK.
                        Click(s, "bt危険因子判定");
                        ((ComboBox)Field(s, "combo色付けルール")).SelectedValue = "収縮期140";
                        Click(s, "btOk");
                    },
                    ["Form色付けルール管理"] = m =>
                    {
                        var lv = (ListView)Field(m, "Lvマイリスト");
                        var uc = Field(m, "uc項目編集1");
                        // Selects only the list item with the given text, so each button acts on
                        // that rule alone.
                        void Select(string name) { foreach (ListViewItem i in lv.Items) i.Selected = i.Text == name; }
                        Click(uc, "btAdd");
                        Select("収縮期140");
                        Click(uc, "btEdit");
                        Click(uc, "btCopy");
                        Select("収縮期140のコピー");
                        Click(uc, "btReName");
                        Select("削除用");
                        ((CheckBox)Field(uc, "ckDelete")).Checked = true;
                        Click(uc, "btDelete");
                        listed = string.Join(",", lv.Items.Cast<ListViewItem>().Select(i => i.Text));
                        m.Close();
                    },
                    ["Form色付けルール"] = r => rules.Dequeue()(r),
                    ["Form"] = b => { b.Controls.OfType<TextBox>().First().Text = "削除用"; b.AcceptButton.PerformClick(); },   // the InputBox
                };
                List<string> said;
                using (var f = Show(dn)) said = Drive(() => Click(f, "btSetting"), on);

                // The copy is renamed to 削除用 and then deleted after a Yes, leaving the standard
                // rule and 収縮期140.
                Assert.Equal(new[] { "名前を「収縮期140のコピー」から「削除用」に変更しました。", "「削除用」を削除します。よろしいですか？", "削除用を削除しました。" }, said);
                Assert.Equal("標準ルール,収縮期140", listed);
                // Only 収縮期140.xml remains in the 判定/危険因子判定 folder, and the settings row names it.
                Assert.Equal(new[] { "収縮期140.xml" }, Directory.GetFiles(Path.Combine(dir, "判定", "危険因子判定")).Select(Path.GetFileName));
                Assert.Equal("収縮期140", mm40Database.doSqlQueryValue("select [色付けルール] from mm70_d165_判定設定C"));
                // the rebuilt views grade 収縮期血圧 by the chosen rule: 140 gives 4, 130 and 129 give 1 (the standard rule: 4, 4, 1)
                Assert.Equal("4|1|1", Rows("select [危険因子_収縮期血圧判定] from mm70_d165_危険因子判定結果_v order by [危険因子_健診データ番号]"));
                // The rebuilt base-value view holds 140 for 収縮期血圧, the value set by the Edit.
                Assert.Equal("140", Rows("select [基準値] from mm40_d165_危険因子判定_基準値_v where [ルール名] = '収縮期血圧'"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("MM_SETTINGS_FOLDER", old);
                Directory.Delete(dir, true);
            }
        }
    }
}
