// Stand-in for the host library mm50simple: the organisation, the database access and the settings
// that the parts call. The connection string and the folders come from settings (environment).
// Inside a TransactionScope, zzzSqlConnection does not let SqlClient enlist: Mono's SqlClient fails at
// commit when an enlisted connection was closed before the scope is disposed (its DetachTransaction
// disposes the still-active transaction, so the scope ends in TransactionAbortedException although the
// server committed), and the parts close theirs first. Instead each connection of one transaction logs
// in with the same token (Application Name mmtx:<id>), the stand-in server runs all of them in one
// transaction, and a volatile enlistment sends it COMMIT or ROLLBACK when the scope ends.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Transactions;

namespace mm50simple
{
    /// <summary>設定 (環境変数で与える)</summary>
    public static class mm環境設定
    {
        public static string 接続文字列 =>
            Environment.GetEnvironmentVariable("MM_CONNECTION")
            ?? "Data Source=127.0.0.1,14330;Initial Catalog=multimarker;User ID=sa;Password=mm;Pooling=false";
        public static string 設定フォルダ =>
            Environment.GetEnvironmentVariable("MM_SETTINGS_FOLDER") ?? Path.Combine(Path.GetTempPath(), "mm_settings");
        public static string 出力先フォルダ =>
            Environment.GetEnvironmentVariable("MM_OUTPUT_FOLDER") ?? Path.Combine(Path.GetTempPath(), "mm_output");
    }

    /// <summary>データベース</summary>
    public static class mm40Database
    {
        public static SqlConnection zzzSqlConnection()
        {
            var tx = Transaction.Current;
            if (tx == null) return new SqlConnection(mm環境設定.接続文字列);
            var cs = new SqlConnectionStringBuilder(mm環境設定.接続文字列)
            {
                Enlist = false,
                ApplicationName = "mmtx:" + tx.TransactionInformation.LocalIdentifier,
            }.ToString();
            lock (x参加中)
                if (x参加中.Add(cs)) tx.EnlistVolatile(new xトランザクション(cs), EnlistmentOptions.None);
            return new SqlConnection(cs);
        }

        static readonly HashSet<string> x参加中 = new HashSet<string>();

        /// <summary>スコープの終わりに、サーバーのトランザクションをコミット (Prepare で) またはロールバックする</summary>
        class xトランザクション : IEnlistmentNotification
        {
            readonly string cs;
            bool xCommitted;
            public xトランザクション(string cs) { this.cs = cs; }

            void xSend(string sql)
            {
                lock (x参加中) x参加中.Remove(cs);
                using (var cn = new SqlConnection(cs))
                using (var cmd = new SqlCommand(sql, cn))
                {
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
            }

            public void Prepare(PreparingEnlistment e)
            {
                try { xSend("COMMIT TRANSACTION"); xCommitted = true; e.Prepared(); }
                catch (Exception ex) { e.ForceRollback(ex); }
            }

            public void Commit(Enlistment e) { e.Done(); }

            public void Rollback(Enlistment e)
            {
                if (!xCommitted) xSend("ROLLBACK TRANSACTION");
                e.Done();
            }

            public void InDoubt(Enlistment e) { e.Done(); }
        }

        public static void doSqlExec(string sql)
        {
            using (var cn = zzzSqlConnection())
            using (var cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static DataTable doSqlQuery(string sql, params SqlParameter[] parameters)
        {
            return xQuery(sql, parameters.ToDictionary(p => p.ParameterName, p => p.Value));
        }

        public static object doSqlQueryValue(string sql)
        {
            using (var cn = zzzSqlConnection())
            using (var cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static bool ExistTable(string name)
        {
            return xCount("select count(*) from sysobjects where name = @name", name) > 0;
        }

        public static bool ExistProcedure(string name)
        {
            return xCount("select count(*) from sysobjects where name = @name and type in ('FN', 'P', 'IF', 'TF')", name) > 0;
        }

        public static int sqlCInt(object v)
        {
            if (v == null || v is DBNull) return 0;
            int n;
            return int.TryParse(Convert.ToString(v), out n) ? n : Convert.ToInt32(v);
        }

        public static string sqlCString(object v)
        {
            if (v == null || v is DBNull) return "";
            return Convert.ToString(v);
        }

        internal static DataTable xQuery(string sql, Dictionary<string, object> pars)
        {
            using (var cn = zzzSqlConnection())
            using (var cmd = new SqlCommand(sql, cn))
            {
                if (pars != null)
                    foreach (var p in pars) cmd.Parameters.AddWithValue(p.Key, p.Value);
                var dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        internal static int xCount(string sql, string name)
        {
            var dt = xQuery(sql, new Dictionary<string, object> { { "@name", name } });
            return Convert.ToInt32(dt.Rows[0][0]);
        }
    }

    public static class mmDatabase
    {
        public static bool ExistIndex(string indexName)
        {
            return mm40Database.xCount("select count(*) from sys.indexes where name = @name", indexName) > 0;
        }
    }

    /// <summary>団体 (mm40_団体 の1行)</summary>
    public class mm団体
    {
        public int id { get; internal set; }
        public string 名称 { get; internal set; }
        public string 保険者番号 { get; internal set; }
        public string 出力先フォルダ => Path.Combine(mm環境設定.出力先フォルダ, id.ToString("000"));
        public mm団体Tables Tables => new mm団体Tables(id);
        public mm団体Tables保健指導 Tables保健指導 => new mm団体Tables保健指導(id);
    }

    public class mm団体Tables
    {
        readonly int id;
        internal mm団体Tables(int id) { this.id = id; }
        public string sql共通 => string.Format("mm40_d{0:000}_共通_v", id);
        public string sql健診データ => string.Format("mm40_d{0:000}_健診データ", id);
        public string sql判定結果 => string.Format("mm70_d{0:000}_判定結果E", id);
    }

    public class mm団体Tables保健指導
    {
        internal readonly int id;
        internal mm団体Tables保健指導(int id) { this.id = id; }
        public string sql保健指導 => string.Format("mm40_d{0:000}_保健指導C", id);
        public string sql保健指導明細 => string.Format("mm40_d{0:000}_保健指導明細C", id);
    }

    public static class 団体一覧
    {
        public static mm団体 get団体(int id)
        {
            var dt = mm40Database.xQuery("select * from mm40_団体 where [団体番号] = @id",
                new Dictionary<string, object> { { "@id", id } });
            if (dt.Rows.Count == 0)
                throw new ApplicationException(string.Format("団体番号 {0} の団体が登録されていません。", id));
            var r = dt.Rows[0];
            return new mm団体
            {
                id = id,
                名称 = mm40Database.sqlCString(r["団体名"]),
                保険者番号 = mm40Database.sqlCString(r["団体_保険者番号"]),
            };
        }
    }

    /// <summary>個人識別 (mm40_団体.団体_個人識別キー: 列名を '+' でつないだもの)</summary>
    public static class mm個人識別
    {
        static string[] xKeys(mm団体 dn)
        {
            var dt = mm40Database.xQuery("select [団体_個人識別キー] from mm40_団体 where [団体番号] = @id",
                new Dictionary<string, object> { { "@id", dn.id } });
            var s = dt.Rows.Count == 0 ? "" : mm40Database.sqlCString(dt.Rows[0][0]);
            return s.Split('+');
        }

        public static string sql列名(mm団体 dn, string alias)
        {
            var keys = xKeys(dn);
            if (keys.All(k => k == "")) return "";
            var pre = alias == "" ? "" : alias + ".";
            return string.Join(" + ", keys.Select(k => pre + "[" + k + "]"));
        }

        public static string sqlOn個人識別キー(mm団体 dn, string a, string b)
        {
            return string.Join(" and ", xKeys(dn).Select(k => string.Format("{0}.[{2}] = {1}.[{2}]", a, b, k)));
        }

        public static string sqlWhere個人識別(mm団体 dn, int id)
        {
            return string.Join(" and ", xKeys(dn).Select(k => string.Format(
                "[{0}] = (select [{0}] from {1} where [健診_健診データ番号] = {2})", k, dn.Tables.sql健診データ, id)));
        }
    }

    public class mm団体設定
    {
        public mm団体 団体 { get; private set; }
        public static mm団体設定 mmGet団体設定(mm団体 dn)
        {
            return new mm団体設定 { 団体 = dn };
        }
    }

    public static class 拡張
    {
        public static class dllPath
        {
            public static string FolderPath()
            {
                return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            }
        }
    }

    public static class mm50DllUtils
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string myAppVersion()
        {
            return Assembly.GetCallingAssembly().GetName().Version.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string myAppTitle()
        {
            var a = Assembly.GetCallingAssembly();
            var t = a.GetCustomAttribute<AssemblyTitleAttribute>();
            return t != null ? t.Title : a.GetName().Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string myAppDescription()
        {
            var t = Assembly.GetCallingAssembly().GetCustomAttribute<AssemblyDescriptionAttribute>();
            return t != null ? t.Description : "";
        }
    }

    public static class mm50TableNamesXXX
    {
        public static string sql保健指導目標(mm団体Tables保健指導 t) => string.Format("mm40_d{0:000}_保健指導目標C", t.id);
        public static string sql保健指導一覧_v(mm団体Tables保健指導 t) => string.Format("mm40_d{0:000}_保健指導一覧_v", t.id);
        public static string sql保健指導分割実施(mm団体Tables保健指導 t) => string.Format("mm40_d{0:000}_保健指導初回分割C", t.id);
        public static string sql保健指導機関_v(mm団体Tables保健指導 t) => string.Format("mm40_d{0:000}_保健指導_指導機関_保険者含む_v", t.id);
    }

    public static class HbA1c換算
    {
        /// <summary>NGSP値をJDS値へ (NGSP = 1.02 × JDS + 0.25)</summary>
        public static double toJDS(double ngsp)
        {
            return Math.Round((ngsp - 0.25) / 1.02, 1);
        }
    }

    /// <summary>実行環境</summary>
    public static class 実行環境
    {
        public static Icon AppIcon => SystemIcons.Application;

        public static class フォルダ
        {
            public static string 設定フォルダ => mm環境設定.設定フォルダ;
        }

        public static class 色設定
        {
            public enum mm判定色_e { 既定, 年齢条件 }

            public static Color rz20テーマ色(int n)
            {
                return n == 1 ? Color.FromArgb(0, 102, 153) : Color.FromArgb(230, 240, 250);
            }

            public static Color mm40判定値色(int n)
            {
                switch (n)
                {
                    case 4: return Color.FromArgb(255, 255, 153);
                    case 5: return Color.FromArgb(255, 204, 102);
                    case 6: return Color.FromArgb(255, 153, 51);
                    case 7: return Color.FromArgb(255, 102, 102);
                    case 8: return Color.FromArgb(255, 51, 51);
                    case 9: return Color.FromArgb(204, 0, 0);
                    default: return Color.White;
                }
            }

            public static void doSave判定色(mm団体 dn, int n)
            {
                var f = Path.Combine(フォルダ.設定フォルダ, string.Format("判定色_{0:000}.txt", dn.id));
                Directory.CreateDirectory(フォルダ.設定フォルダ);
                File.WriteAllText(f, n.ToString());
            }
        }
    }
}
