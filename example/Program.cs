// The start: a short host example. It does the host program's part and no more: it prepares the
// database and an organisation through 014's schema API, loads one plug-in assembly, builds
// mmPluginParameter and calls the plug-in; a report plug-in's report is run and its pages are
// written as text.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using mm50simple;
using mm50ReportBase;

namespace Example
{
    public static class Program
    {
        const string usage = @"usage: example <plug-in.dll> [options] [show | exec N | setting | report]
       example prepare --団体 N --名称 NAME   shared tables, the organisation in mm40_団体 and its tables
  --団体 N            organisation (団体番号) read from mm40_団体
  --年度 YYYY         健診年度 (default: this year)
  --args a,b,...      mmPluginParameter.args
  report options: --検索対象 T --検索条件 W --並び順 O --印刷対象 N --開始 N --終了 N";

        [STAThread]
        public static int Main(string[] argv)
        {
            // With no arguments, Main prints the usage and returns 2. The exit codes are 0 for
            // success, 1 for any exception caught below, and 2 for a bad command.
            if (argv.Length == 0) { Console.Error.WriteLine(usage); return 2; }
            var opt = new Dictionary<string, string>();
            var words = new List<string>();
            // Scanning starts at 1 because argv[0] is the DLL path or the word prepare. Each
            // --name consumes the next argument as its value, and a repeated option keeps the last
            // value. For example, a.dll --年度 2023 exec 3 gives opt {年度: 2023} and words [exec, 3].
            for (int i = 1; i < argv.Length; i++)
            {
                if (argv[i].StartsWith("--")) opt[argv[i].Substring(2)] = argv[++i];
                else words.Add(argv[i]);
            }
            string get(string k, string d) => opt.TryGetValue(k, out var v) ? v : d;
            try
            {
                if (argv[0] == "prepare")
                {
                    doPrepare(int.Parse(get("団体", "1")), get("名称", "団体"));
                    return 0;
                }
                var plg = doLoadPlugin(argv[0]);
                // A visible parent form is shown before the plug-in runs, so its screens have a
                // 親フォーム. doWaitForms later ignores this form when it decides that the plug-in is
                // finished.
                var parent = new Form { Text = "example", ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen };
                parent.Show();
                // 健診年度 is always April 1 of the given year, so --年度 2023 gives 2023-04-01. Without
                // --団体 the organisation is null, and id below becomes 0.
                var pa = new mmPluginParameter
                {
                    団体 = opt.ContainsKey("団体") ? 団体一覧.get団体(int.Parse(opt["団体"])) : null,
                    健診年度 = new DateTime(int.Parse(get("年度", DateTime.Today.Year.ToString())), 4, 1),
                    親フォーム = parent,
                    args = opt.ContainsKey("args") ? opt["args"].Split(',') : null,
                };
                plg.doInit();
                var id = pa.団体 != null ? pa.団体.id : 0;
                // When no verb is given, report plug-ins run a report and all other plug-ins show
                // their screen.
                var what = words.Count > 0 ? words[0] : (plg is mmPlugin帳票Base ? "report" : "show");
                switch (what)
                {
                    case "show":
                        plg.doShow(pa);
                        doWaitForms(parent);
                        break;
                    case "exec":
                        // words[1] must be an integer. A missing or non-numeric N throws, and the
                        // catch reports it with exit code 1.
                        plg.doExec(pa, int.Parse(words[1]));
                        doWaitForms(parent);
                        break;
                    // setting and report both cast to mmPlugin帳票Base, so using them with another
                    // plug-in type throws InvalidCastException and ends with exit code 1.
                    case "setting":
                        ((mmPlugin帳票Base)plg).団体ID = id.ToString();
                        ((mmPlugin帳票Base)plg).doShowSetting();
                        break;
                    case "report":
                        var rp = (mmPlugin帳票Base)plg;
                        // The default search target writes id in three digits, so id 7 gives
                        // mm40_d007_帳票_v.
                        rp.検索対象 = get("検索対象", string.Format("mm40_d{0:000}_帳票_v", id));
                        rp.検索条件 = get("検索条件", "");
                        rp.検索結果並び順 = get("並び順", "");
                        rp.印刷対象 = get("印刷対象", "0");
                        rp.出力開始行 = get("開始", "1");
                        rp.出力終了行 = get("終了", "1");
                        rp.団体ID = id.ToString();
                        Console.WriteLine("帳票名称: " + rp.帳票名称);
                        var rpt = rp.ReportObject;
                        rpt.Run();
                        rpt.Document.WriteText(Console.Out);
                        break;
                    default:
                        Console.Error.WriteLine(usage);
                        return 2;
                }
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("error: " + ex.Message);
                return 1;
            }
        }

        /// <summary>データベースと団体を用意する (ホストと同じ: 014 の共通テーブル、mm40_団体 への登録、団体のテーブル)。
        /// 個人識別キーは 014 の画面が推奨する 個人番号 (前年度_v はキーがあるときに作られる)。</summary>
        public static void doPrepare(int id, string 名称)
        {
            // The shared tables are created first because the insert below targets mm40_団体. The
            // insert is skipped when the number already exists, so running prepare again keeps the
            // stored name and key. The organisation's own tables are checked last.
            mm50Tables.Program.doCreate共通Tables();
            using (var cn = mm40Database.zzzSqlConnection())
            using (var cmd = new SqlCommand("if not exists(select * from mm40_団体 where [団体番号] = @id) "
                + "insert into mm40_団体 ([団体番号], [団体名], [団体_個人識別キー]) values (@id, @名称, @キー)", cn))
            {
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@名称", 名称);
                cmd.Parameters.AddWithValue("@キー", "個人番号");
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            mm50Tables.Program.doCheck団体Tables(id);
        }

        /// <summary>プラグインDLLを読み込み、そのプラグインを作る (ホストと同じ)</summary>
        public static mmPluginBase doLoadPlugin(string dllPath)
        {
            // The path is made absolute against the current directory before loading.
            return Norrevo.Multimarker.mm50Plugins.Util.doLoadPlugin(Path.GetFullPath(dllPath));
        }

        /// <summary>プラグインが開いた画面が閉じられるまで待つ</summary>
        static void doWaitForms(Form parent)
        {
            // Only the forms open at this moment, other than parent, are watched. If there are
            // none, the method returns at once without starting a message loop.
            var forms = Application.OpenForms.Cast<Form>().Where(f => f != parent).ToList();
            if (forms.Count == 0) return;
            // Each close checks whether only parent remains open and then ends the loop started by
            // Application.Run, so the call returns after the last other form closes.
            foreach (var f in forms) f.FormClosed += (s, e) => { if (Application.OpenForms.Cast<Form>().All(x => x == parent)) Application.ExitThread(); };
            Application.Run();
        }
    }
}
