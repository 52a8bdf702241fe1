/*
 * Runs the two jobs of the 報告XML plug-in (nType 1 writes XML files, nType 2 writes an Excel
 * workbook) on organisation 170. The static constructor sets the organisation's institution and
 * insurer numbers and builds two persons' checkup and guidance records. The second person has no
 * 食事 value at the final evaluation. Run loads and starts the plug-in the way the host does. RunXml
 * and Workbook find the folder or workbook that run wrote, and the tests read them back with File
 * and MiniExcel.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using MiniExcelLibs;
using mm50simple;
using mm70PlgHg報告XML;
using Xunit;

namespace Tests
{
    /// <summary>017: the plug-in's two jobs on organisation 170, two persons with guidance in 2024
    /// (first interview, continuing support, final evaluation).</summary>
    public class HgReportXmlTests
    {
        /// <summary>
        /// Nulls are bound as DBNull.Value, so optional detail columns can be passed as null.
        /// Returns the first value, which is the new id after select scope_identity().
        /// </summary>
        static object Exec(string sql, params object[] v)
        {
            using (var cn = mm40Database.zzzSqlConnection())
            using (var cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < v.Length; i++) cmd.Parameters.AddWithValue("@p" + i, v[i] ?? DBNull.Value);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A checkup and its guidance (区分 1, course 1) by staff 1: first interview with goals,
        /// one support A, and the final evaluation (腹囲, 体重, 食事, 運動; no 確認回数).</summary>
        static void 指導(long 個人番号, string 氏名, string カナ, string 証番号, string 利用券, decimal 腹囲, decimal 体重, int? 食事)
        {
            // The same 利用券 value fills both 受診券整理番号 and 利用券整理番号 (@p4 and @p5). Sex, birth date,
            // postcode, insurer number and symbol are fixed.
            var kn = Exec("insert into mm40_d170_健診データ ([実施年月日], [年度], [個人番号], [個人_名前漢字], [個人_名前カナ], [個人_性別], [個人_生年月日], [個人_郵便番号], "
                + "[個人_保険者番号], [個人_被保険者証等記号], [個人_被保険者証等番号], [個人_受診券整理番号], [個人_利用券整理番号]) "
                + "values ('2024/6/1', 2024, @p0, @p1, @p2, 1, '1970/5/10', '100-0001', '06123456', '12', @p3, @p4, @p5); select scope_identity()", 個人番号, 氏名, カナ, 証番号, 利用券, 利用券);
            var ho = Exec("insert into mm40_d170_保健指導C ([保健指導区分], [健診ID], [指導コースID]) values (1, @p0, 1); select scope_identity()", kn);
            const string 明細 = "insert into mm40_d170_保健指導明細C ([保健指導ID], [種別], [実施日], [支援形態], [実施時間], [実施者], [ポイント], [腹囲], [体重], [収縮期血圧], [拡張期血圧], [生活改善_食事], [生活改善_運動]) "
                + "values (@p0, @p1, @p2, 1, 20, 1, @p3, @p4, @p5, @p6, @p7, @p8, @p9); select scope_identity()";
            // 種別 1 is the first interview with no points or measurements. Its detail id is kept to
            // attach the goals.
            var ms = Exec(明細, ho, 1, new DateTime(2024, 7, 1), null, null, null, null, null, null, null);
            Exec("insert into mm40_d170_保健指導目標C ([保健指導明細ID], [腹囲], [体重], [行動変容ステージ]) values (@p0, 85, 70, 3)", ms);
            // 種別 2 carries 160 points and no measurements.
            Exec(明細, ho, 2, new DateTime(2024, 8, 1), 160, null, null, null, null, null, null);
            // The 種別 5 row falls in 2025 and holds the measured 腹囲 and 体重, fixed blood pressure,
            // the given 食事 (null for the second person) and 運動 2.
            Exec(明細, ho, 5, new DateTime(2025, 1, 10), null, 腹囲, 体重, 128, 82, 食事, 2);
        }

        static HgReportXmlTests()
        {
            Example.Program.doPrepare(170, "保健指導テスト");
            Exec("update mm40_団体 set [団体名] = '保健指導テスト', [団体_保険者番号] = '06123456', [団体_保健指導機関番号] = '1310000017' where [団体番号] = 170");
            // Children are deleted before parents, so each run of the class starts with exactly
            // the two persons below.
            Exec("delete from mm40_d170_保健指導目標C; delete from mm40_d170_保健指導明細C; delete from mm40_d170_保健指導C; delete from mm40_d170_健診データ");
            指導(1701, "山田太郎", "ﾔﾏﾀﾞ ﾀﾛｳ", "3456", "24100000001", 88.5m, 70.2m, 2);
            指導(1702, "鈴木花子", "ｽｽﾞｷ ﾊﾅｺ", "7890", "24100000002", 91.3m, 65.4m, null);
        }

        /// <summary>
        /// A fresh plug-in is loaded and initialised for every run. nType picks the job, and args
        /// are passed through unchanged.
        /// </summary>
        static void Run(int nType, params string[] args)
        {
            var plg = Example.Program.doLoadPlugin(typeof(mmPlugin).Assembly.Location);
            plg.doInit();
            plg.doExec(new mmPluginParameter { 団体 = 団体一覧.get団体(170), 健診年度 = new DateTime(2024, 4, 1), args = args }, nType);
        }

        static string RunXml()
        {
            // A new temporary directory per run keeps two runs from mixing their output.
            var dir = Path.Combine(Path.GetTempPath(), "mm_xml_" + Guid.NewGuid().ToString("N"));
            Run(1, "0", "2024/04/01", "2025/03/31", "Ikkatsu", dir);
            // Single fails if the job wrote no folder or more than one.
            return Directory.GetDirectories(dir).Single();
        }

        [Fact]
        public void Xml_job_writes_data_claims_index_and_summary_with_the_persons_values()
        {
            var folder = RunXml();
            // The folder name starts with the institution number and insurer number set in the
            // static constructor.
            Assert.StartsWith("1310000017_06123456_", Path.GetFileName(folder));
            var data = Directory.GetFiles(Path.Combine(folder, "data"), "g*.xml").OrderBy(f => f).Select(File.ReadAllText).ToArray();
            Assert.Equal(2, data.Length);
            // Sorted by file name, the first data file belongs to 山田; the half-width カナ appears as
            // full-width ヤマダタロウ.
            Assert.Contains("<name>ヤマダタロウ</name>", data[0]);
            Assert.Contains("<code code=\"22\"", data[0]);
            Assert.Contains("value=\"88.5\" unit=\"cm\"", data[0]);
            // The second person's 証番号 3456 becomes full-width ７８９０ in the id extension.
            Assert.Contains("<id extension=\"７８９０\" root=\"1.2.392.200119.6.205\" />", data[1]);
            Assert.Contains("value=\"65.4\" unit=\"kg\"", data[1]);
            var claims = Directory.GetFiles(Path.Combine(folder, "claims"), "p*.xml").OrderBy(f => f).Select(File.ReadAllText).ToArray();
            Assert.Contains("<name>スズキハナコ</name>", claims[1]);
            // The index counts four records and the summary two subjects for these two persons.
            Assert.Contains("<totalRecordCount value=\"4\" />", File.ReadAllText(Path.Combine(folder, "ix08_V08.xml")));
            Assert.Contains("<totalSubjectCount value=\"2\" />", File.ReadAllText(Path.Combine(folder, "su08_V08.xml")));
        }

        /// <summary>CheckData reads the final evaluation's 食事/運動 under the SQL's names: a missing value
        /// is logged and the run goes on, instead of aborting on an unknown column.</summary>
        [Fact]
        public void Final_evaluation_without_食事_is_logged_and_both_persons_are_written()
        {
            var folder = RunXml();
            Assert.Equal(2, Directory.GetFiles(Path.Combine(folder, "data"), "g*.xml").Length);
            // The log sits under the organisation's output folder in xml, named by today's date,
            // and is read with Encoding.Default. It must hold exactly one line, for the person
            // without 食事.
            var log = File.ReadAllLines(Path.Combine(団体一覧.get団体(170).出力先フォルダ, "xml", DateTime.Now.ToString("yyyyMMdd") + ".log"), Encoding.Default);
            Assert.Equal(new[] { "被保険者証番号[７８９０]、利用券整理番号[24100000002]の最終評価時の生活習慣改善（栄養・食生活）が入力されていません" }, log);
        }

        /// <summary>Runs the workbook job for 指導機関ID id and returns the workbook it wrote.</summary>
        static string Workbook(string id)
        {
            // The workbook is found by comparing Book*.xlsx files before and after the run; Single
            // fails unless exactly one new file appeared.
            Func<string[]> books = () => Directory.GetFiles(mm環境設定.出力先フォルダ, "Book*.xlsx");
            Directory.CreateDirectory(mm環境設定.出力先フォルダ);
            var before = books();
            Run(2, id);
            return books().Except(before).Single();
        }

        [Fact]
        public void Workbook_job_saves_the_five_sheets_with_the_persons_rows()
        {
            var book = Workbook("0");
            Assert.Equal(new[] { "初回", "継続Ａ", "継続Ｂ", "中間", "最終" }, MiniExcel.GetSheetNames(book));
            var rows = MiniExcel.Query(book, sheetName: "最終").Cast<IDictionary<string, object>>().Select(r => r.Values.ToArray()).ToArray();
            // Row 3 of the 最終 sheet starts with 2, the institution number and the organisation
            // name.
            Assert.Equal(new object[] { "2", "1310000017", "保健指導テスト" }, rows[3].Take(3));
            Assert.Equal("3か月後の評価時の腹囲", rows[5][12]);
            // Rows 6 and 7 hold the two persons, with their name in column 2 and final 腹囲 in
            // column 12.
            Assert.Equal(new object[] { "山田太郎", 88.5, "鈴木花子", 91.3 }, new[] { rows[6][2], rows[6][12], rows[7][2], rows[7][12] });
            Assert.Equal(new object[] { "9", 2.0 }, rows[8].Take(2));
        }

        /// <summary>-1 (no institution at the first interview) has no row in the institution view: the workbook is still written.</summary>
        [Fact]
        public void Workbook_job_for_an_institution_without_a_row_saves_the_five_sheets()
        {
            // −1 has no row in the institution view, yet the run still saves all five sheets.
            Assert.Equal(new[] { "初回", "継続Ａ", "継続Ｂ", "中間", "最終" }, MiniExcel.GetSheetNames(Workbook("-1")));
        }
    }
}
