/*
 * Runs the schema jobs of mm50Tables.Program and mmEng団体テーブル against a live SQL Server through
 * mm40Database, and checks each outcome by querying the database directly. Each test creates its
 * own organisation number through Prepare (2, 3, 41 and 42, 5), so the per-organisation objects
 * named mm40_dNNN_... never overlap between tests. The shared objects are checked only for being
 * created once and left unchanged by a rerun. Exec, Int and 健診 write and read rows around the job
 * calls. Snapshot captures every object name and table row count, so a whole database state can be
 * compared as one string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using mm50simple;
using mm50Tables;
using Xunit;

// The database tests share the one server that .ci/run starts.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>014's schema jobs, as the host calls them, on the SQL Server stand-in (MM_CONNECTION);
    /// each test has its own organisation.</summary>
    public class DatabaseTests
    {
        static int Exec(string sql, params object[] v)
        {
            using (var cn = mm40Database.zzzSqlConnection())
            using (var cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < v.Length; i++) cmd.Parameters.AddWithValue("@p" + i, v[i]);
                cn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads the first value of a query and converts it with sqlCInt. The tests use it for
        /// counts and single grades.
        /// </summary>
        static int Int(string sql) => mm40Database.sqlCInt(mm40Database.doSqlQueryValue(sql));

        /// <summary>
        /// Creates organisation id under the name 団体 plus the id, then reads it back from 団体一覧 to
        /// get the mm団体 object that the jobs take.
        /// </summary>
        static mm団体 Prepare(int id)
        {
            Example.Program.doPrepare(id, "団体" + id);
            return 団体一覧.get団体(id);
        }

        /// <summary>
        /// Inserts one checkup for organisation id; the table name pads the number to three digits,
        /// so 2 becomes mm40_d002_健診データ. 実施年月日 is June 1 of 年度, and ｅＧＦＲ is 年度 − 1950 (2023 gives
        /// 73), so each year's rows differ. 性別 and 生年月日 are fixed, and a null 証番号 is stored as
        /// DBNull.
        /// </summary>
        static void 健診(int id, long 個人番号, int 年度, double 尿酸, string 証番号 = null) =>
            Exec($"insert into mm40_d{id:000}_健診データ ([個人番号], [個人_被保険者証等番号], [個人_性別], [個人_生年月日], [実施年月日], [年度], [血清尿酸], [ｅＧＦＲ]) "
                + "values (@p0, @p1, 1, '1960/1/1', @p2, @p3, @p4, @p5)", 個人番号, (object)証番号 ?? DBNull.Value, new DateTime(年度, 6, 1), 年度, 尿酸, 年度 - 1950);

        /// <summary>
        /// Lists every sysobjects entry by name; xtype is trimmed before comparing with "U" because
        /// the column is padded. User tables get "=" and their row count, so a created or dropped
        /// object or an added row changes the string.
        /// </summary>
        static string Snapshot() => string.Join(",", mm40Database.doSqlQuery("select name, xtype from sysobjects order by name").Rows.Cast<DataRow>()
            .Select(r => r[0] + (r[1].ToString().Trim() == "U" ? "=" + Int("select count(*) from [" + r[0] + "]") : "")));

        [Fact]
        public void T1_doCreate共通Tables_creates_the_shared_objects_and_a_second_run_changes_nothing()
        {
            // a 経年検索条件 table of the expected 27 columns is kept with its saved rows
            if (!mm40Database.ExistTable("mm40_経年検索条件"))
                Exec("create table mm40_経年検索条件 (" + string.Join(", ", Enumerable.Range(1, 27).Select(i => "c" + i + " int")) + "); insert into mm40_経年検索条件 (c1) values (1)");
            // Two runs must give identical snapshots: the second creates, drops and inserts
            // nothing. The pre-existing 27-column table keeps its single saved row.
            Program.doCreate共通Tables();
            var first = Snapshot();
            Program.doCreate共通Tables();
            Assert.Equal(first, Snapshot());
            Assert.Equal(1, Int("select count(*) from mm40_経年検索条件"));
            foreach (var t in new[] { "mm40_団体", "mm50_プラグイン呼び出し", "mm40_帳票共通設定", "mm40_経年結果一覧設定HDR",
                "mm40_optHg_m支援形態", "mm40_optHg_コース支援形態_v", "mm40_optHg_m支援形態_v", "mm40_optHg_m保健指導区分_v" })
                Assert.True(mm40Database.ExistTable(t), t);
            Assert.True(mm40Database.ExistProcedure("mm全角数字"));
            // The function turns half-width digits into full-width ones, so '120' becomes '１２０'.
            Assert.Equal("１２０", mm40Database.doSqlQueryValue("select dbo.mm全角数字('120')"));
        }

        [Fact]
        public void T2_doCheck団体Tables_creates_the_organisations_tables_and_views_and_the_ReCreate_calls_rebuild_them()
        {
            // Person 1 has checkups in 2022 and 2023, so the previous-year view has exactly one
            // pair to link.
            var dn = Prepare(2);
            健診(2, 1, 2022, 6.0);
            健診(2, 1, 2023, 7.5);
            var objects = new[] { "mm40_d002_健診データ", "mm70_d002_判定結果E", "mm40_d002_糖負荷", "mm40_d002_共通_v", "mm40_d002_帳票_v",
                "mm40_d002_危険因子判定_基準値_v", "mm70_d002_危険因子判定結果_v", "mm50_d002_前年度_v", "mm40_d002_保健指導C",
                "mm40_d002_保健指導明細C", "mm40_d002_保健指導一覧_v", "mm40_d002_保健指導_指導機関_保険者含む_v" };
            // select top 1 fails if the object is missing or its definition no longer compiles, so
            // this covers views as well as tables.
            foreach (var t in objects) mm40Database.doSqlQuery("select top 1 * from " + t);   // exists and can be selected from
            Assert.Equal(2, Int("select count(*) from mm40_d002_帳票_v"));
            // 尿酸 is graded on 血清尿酸 (>= 7.1 is 4); the 2023 checkup's last year is the 2022 one (key 個人番号)
            Assert.Equal(4, Int("select [危険因子_尿酸判定] from mm40_d002_共通_v where [年度] = 2023"));
            // Only the 2023 row finds a previous-year row; the 2022 row has none, so the count is
            // 1.
            Assert.Equal(1, Int("select count(*) from mm50_d002_前年度_v where [昨年度_健診データ番号] is not null"));

            // Dropping the views first proves that the ReCreate calls build them again rather than
            // finding them already there. doReCreate団体Views takes the mm団体, and
            // doReCreate団体View_健診関連 takes only the number.
            mm40Database.doSqlExec("drop view mm40_d002_共通_v; drop view mm50_d002_前年度_v; drop view mm40_d002_保健指導一覧_v");
            Program.doReCreate団体Views(dn);
            mm40Database.doSqlExec("drop view mm40_d002_帳票_v");
            Program.doReCreate団体View_健診関連(2);
            Assert.All(objects, t => Assert.True(mm40Database.ExistTable(t), t));
            Assert.Equal(2, mm40Database.doSqlQuery("select [実施年月日], [危険因子_尿酸判定] from mm40_d002_帳票_v").Rows.Count);
        }

        [Fact]
        public void T3_doDelete団体Tables_removes_the_organisations_objects_and_setting_rows()
        {
            var dn = Prepare(3);
            Assert.Equal(1, Int("select count(*) from mm40_帳票共通設定 where [団体番号] = 3"));
            Program.doDelete団体Tables(dn);
            // No object name may contain _d003_ after the delete; tables and views of the
            // organisation are both covered by the snapshot.
            Assert.DoesNotContain("_d003_", Snapshot());
            foreach (var t in new[] { "mm40_帳票共通設定", "mm40_経年結果一覧設定HDR", "mm40_経年結果一覧設定追加表示項目", "mm40_経年結果一覧追加健診項目",
                "mm40_経年結果一覧設定HDR_腎", "mm40_経年結果一覧設定追加表示項目_腎" })
                Assert.Equal(0, Int($"select count(*) from {t} where [団体番号] = 3"));
        }

        [Fact]
        public void T4_doCopyData_replaces_the_targets_data_by_the_sources_in_one_transaction()
        {
            // 41 is the source and 42 the target; both get the full set of organisation tables
            // from Prepare.
            mm団体 from = Prepare(41), to = Prepare(42);
            foreach (var p in new long[] { 1, 2 })
                for (int y = 2021; y <= 2023; y++) 健診(41, p, y, 5 + p);
            // 判定結果E rows carry 昨年度_ｅＧＦＲ one below each checkup's value, so the compared view rows
            // include data from both tables.
            Exec("insert into mm70_d041_判定結果E ([判定結果_健診データ番号], [昨年度_ｅＧＦＲ]) select [健診_健診データ番号], [ｅＧＦＲ] - 1 from mm40_d041_健診データ");
            Exec("update mm40_団体 set [団体_個人識別キー] = @p0 where [団体番号] = 41", "個人番号+個人_性別");
            // The target's own 2020 row must be gone after the copy: the copy replaces rather than
            // merges.
            健診(42, 9, 2020, 1);
            Exec("drop table mm50_d041_健診対象者台帳");   // a source without one of the tables: nothing to copy for it
            const string rows = "select [個人番号], [実施年月日], [血清尿酸], [ｅＧＦＲ], [昨年度_ｅＧＦＲ] from {0} order by [個人番号], [実施年月日]";
            // Renders an organisation's 共通_v rows in a fixed order, so source and target can be
            // compared as strings.
            string Rows(int id) => string.Join("|", mm40Database.doSqlQuery(string.Format(rows, $"mm40_d{id:000}_共通_v")).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));

            new mmEng団体テーブル().doCopyData(from, to);
            Assert.Equal(Rows(41), Rows(42));
            // Six rows means the target's 2020 row was removed and nothing was duplicated.
            Assert.Equal(6, Rows(42).Split('|').Length);
            Assert.Equal("個人番号+個人_性別", mm40Database.doSqlQueryValue("select [団体_個人識別キー] from mm40_団体 where [団体番号] = 42"));
            // Target rows keep the source's 健診データ番号 in SYS_健診_dummy; every pair joined this way
            // must agree on 実施年月日.
            Assert.Equal(0, Int("select count(*) from mm40_d042_健診データ t join mm40_d041_健診データ f on f.[健診_健診データ番号] = t.[SYS_健診_dummy] where f.[実施年月日] <> t.[実施年月日]"));

            // a failing last step (a key column that does not exist) leaves the target as it was
            Exec("delete from mm40_d041_健診データ where [個人番号] = 2");
            // Removing person 2 would leave three rows if the copy went through; the unknown key
            // column makes the last step throw instead.
            Exec("update mm40_団体 set [団体_個人識別キー] = @p0 where [団体番号] = 41", "ない列");
            Assert.Throws<SqlException>(() => new mmEng団体テーブル().doCopyData(from, to));
            // Still six rows and the old key, so every step before the failing one was rolled
            // back.
            Assert.Equal(6, Rows(42).Split('|').Length);
            Assert.Equal("個人番号+個人_性別", mm40Database.doSqlQueryValue("select [団体_個人識別キー] from mm40_団体 where [団体番号] = 42"));
        }

        [Fact]
        public void T5_plugin_doShow_sets_the_個人識別キー_chosen_in_its_dialog()
        {
            var dn = Prepare(5);
            健診(5, 1, 2022, 6.0, "A1");
            健診(5, 2, 2023, 6.0, "A1");   // by 個人番号 another person, by 被保険者証等番号+性別+生年月日 the same
            Assert.Equal(0, Int("select count(*) from mm50_d005_前年度_v where [昨年度_健診データ番号] is not null"));
            var plg = (mmPlugin)Example.Program.doLoadPlugin(typeof(mmPlugin).Assembly.Location);
            // Every 200 ms the timer looks for the plug-in's dialog and picks the レセプト option
            // once; the Tag marks the dialog as handled. Message boxes are answered OK so doShow
            // can return.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                    if (f is From個人識別項目 && f.Tag == null)
                    {
                        f.Tag = "clicked";
                        ((RadioButton)f.Controls.Find("radioレセプト", true)[0]).Checked = true;
                        // The button click is posted with BeginInvoke, so it runs after the tick
                        // handler has returned.
                        f.BeginInvoke((Action)(() => ((Button)f.Controls.Find("bt設定", true)[0]).PerformClick()));
                    }
                    else if (f.GetType().Name == "MessageBoxForm") f.DialogResult = DialogResult.OK;
            };
            timer.Start();
            plg.doShow(new mmPluginParameter { 団体 = dn, 健診年度 = new DateTime(2023, 4, 1), 親フォーム = new Form() });
            timer.Stop();

            Assert.Equal(1, plg.mmStatus);
            // The chosen option stores 被保険者証等番号+性別+生年月日 as the key, creates its index, and the two
            // checkups now link as one person.
            Assert.Equal("個人_被保険者証等番号+個人_性別+個人_生年月日", mm40Database.doSqlQueryValue("select [団体_個人識別キー] from mm40_団体 where [団体番号] = 5"));
            Assert.True(mmDatabase.ExistIndex("IX_mm40_d005_健診データ_個人識別"));
            Assert.Equal(1, Int("select count(*) from mm50_d005_前年度_v where [昨年度_健診データ番号] is not null"));
        }

        [Fact]
        public void T6_Manager_初期設定_kdb_creates_its_table_in_multimarker_and_reads_and_sets_the_flag()
        {
            // Drops any leftover table so the create starts from nothing.
            if (mm40Database.ExistTable("mm60_初期設定_kdb")) mm40Database.doSqlExec("drop table mm60_初期設定_kdb");
            Manager_mm60_初期設定_kdb.doCreate_mm60_初期設定_kdb();
            Assert.True(mm40Database.ExistTable("mm60_初期設定_kdb"));
            // A freshly created table reads as false; after the update to 1 it reads true and
            // holds a single row.
            Assert.False(Manager_mm60_初期設定_kdb.doSelect_mm60_初期設定_kdb());
            Manager_mm60_初期設定_kdb.doUpdate_mm60_初期設定_kdb(1);
            Assert.True(Manager_mm60_初期設定_kdb.doSelect_mm60_初期設定_kdb());
            Assert.Equal(1, Int("select count(*) from mm60_初期設定_kdb"));
            // A second create is not skipped: the server's "already an object" error comes back
            // wrapped in an ApplicationException.
            var ex = Assert.Throws<ApplicationException>(() => Manager_mm60_初期設定_kdb.doCreate_mm60_初期設定_kdb());
            Assert.Contains("There is already an object named 'mm60_初期設定_kdb' in the database.", ex.Message);
        }
    }
}
