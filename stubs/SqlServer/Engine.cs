// Stands in for Microsoft SQL Server: runs the statements of a batch on SQLite (one database file per SQL Server database).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using SQLitePCL;

namespace SqlServer
{
    sealed class ResultSet
    {
        public string[] Names;
        public SqlType[] Types;
        public List<object[]> Rows = new List<object[]>();
    }

    interface IOutput
    {
        void Result(ResultSet rs);
        /// <summary>End of a statement; count &lt; 0 when it counts no rows.</summary>
        void Done(long count);
        /// <summary>Transaction began (8), committed (9) or rolled back (10).</summary>
        void Tran(byte kind, long id);
        void Info(string message);
        void Database(string name, string old);
    }

    /// <summary>Variables of a batch or of a function call.</summary>
    sealed class Frame
    {
        readonly Dictionary<string, (SqlType type, object value)> vars = new Dictionary<string, (SqlType, object)>();
        public object Return;
        public bool Returned;

        /// <summary>
        /// Declaring a name again replaces the variable. SQL Server refuses a second DECLARE of the
        /// same variable in a batch with error 134.
        /// </summary>
        public void Declare(string name, SqlType t, object v) => vars[Rewriter.Var(name)] = (t, t == null || v == null ? v : Conv.Cast(v, t.ToString()));
        public void Set(string name, object v)
        {
            if (!vars.TryGetValue(Rewriter.Var(name), out var x)) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);
            Declare(name, x.type, v);
        }
        public bool TryGet(string name, out object v) { v = null; if (!vars.TryGetValue(Rewriter.Var(name), out var x)) return false; v = x.value; return true; }
        public object Get(string name) => TryGet(name, out var v) ? v : throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);
        public SqlType TypeOf(string name) => vars.TryGetValue(Rewriter.Var(name), out var x) ? x.type : null;
    }

    sealed class UserFunction
    {
        public string Name;
        public List<(string name, SqlType type)> Params;
        public SqlType Returns;
        public StatementList Body;
        public Rewriter Rw;
    }

    sealed class Engine : IDisposable
    {
        readonly string dataDir;
        public string Database { get; private set; }
        SqliteConnection conn;
        sqlite3 db;
        public int TranCount;
        public long TranId;
        /// <summary>Sessions using this engine (more than one for a transaction token).</summary>
        public int Users;
        long tranSeq, rowCount;
        static int funcVersion;
        int loadedFuncs = -1;
        readonly Dictionary<string, UserFunction> funcs = new Dictionary<string, UserFunction>();
        readonly HashSet<string> attached = new HashSet<string>();
        string catalogStamp, columnStamp;
        Dictionary<string, string> objNames;
        readonly Dictionary<string, Dictionary<string, SqlType>> colTypes = new Dictionary<string, Dictionary<string, SqlType>>();
        Dictionary<long, string> objIds;
        /// <summary>The variables of an UPDATE that assigns them (mm_var, mm_set).</summary>
        Frame rowFrame;

        public Engine(string dataDir, string database)
        {
            this.dataDir = dataDir;
            Open(database);
        }

        static readonly HashSet<string> named = new HashSet<string>();

        string FilePath(string database) =>
            Path.Combine(dataDir, new string(database.ToLowerInvariant().Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray()) + ".db");

        void Open(string database)
        {
            conn?.Dispose();
            Database = database;
            conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = FilePath(database), Pooling = false }.ToString());
            conn.Open();
            db = conn.Handle;
            // A lock is waited for 30 seconds and then reported as error 1222. By default SQL
            // Server waits without a limit unless SET LOCK_TIMEOUT is used.
            raw.sqlite3_busy_timeout(db, 30000);
            Builtins.Register(conn, this);
            conn.CreateFunction("mm_var", (string n) => rowFrame.Get(n), false);
            conn.CreateFunction("mm_set", (string n, object v) => { rowFrame.Set(n, v is DBNull ? null : v); return rowFrame.Get(n); }, false);
            Script("PRAGMA journal_mode=WAL; PRAGMA foreign_keys=ON;" + CatalogViews.Setup);
            // the spellings of a database's names, once per server run (later names are learnt as they are created)
            lock (named)
                if (named.Add(FilePath(database)))
                    foreach (var n in Column0("SELECT name FROM main.sqlite_master WHERE type IN ('table', 'view')", null))
                    {
                        Names.Canon(n);
                        try { foreach (var c in Column0("SELECT name FROM pragma_table_info(@n)", Args(("@n", n)))) Names.Canon(c); } catch (SqlError) { }
                    }
            funcs.Clear(); attached.Clear();
            loadedFuncs = -1; catalogStamp = columnStamp = null; objNames = null; TranCount = 0;
        }

        public void Dispose() => conn?.Dispose();

        // ---- SQLite access ----

        static Frame Args(params (string name, object value)[] a)
        {
            var f = new Frame();
            foreach (var (n, v) in a) f.Declare(n, null, v);
            return f;
        }

        void Script(string sql)
        {
            if (raw.sqlite3_exec(db, sql, null, null, out var err) != raw.SQLITE_OK) throw Map(err);
        }

        /// <summary>MM_SQL_TRACE set: each SQLite statement and each error goes to the error output.</summary>
        public static readonly bool Trace = Environment.GetEnvironmentVariable("MM_SQL_TRACE") != null;

        sqlite3_stmt Prepare(string sql, Frame f)
        {
            if (Trace) Console.Error.WriteLine("   " + sql);
            if (raw.sqlite3_prepare_v2(db, sql, out var st, out var tail) != raw.SQLITE_OK) throw Map(raw.sqlite3_errmsg(db).utf8_to_string());
            int n = raw.sqlite3_bind_parameter_count(st);
            for (int i = 1; i <= n; i++)
            {
                var name = raw.sqlite3_bind_parameter_name(st, i).utf8_to_string();
                if (f == null || !f.TryGet(name, out var v)) { st.Dispose(); throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", 15); }
                switch (v)
                {
                    case null: raw.sqlite3_bind_null(st, i); break;
                    case long l: raw.sqlite3_bind_int64(st, i, l); break;
                    case double d: raw.sqlite3_bind_double(st, i, d); break;
                    case byte[] b: raw.sqlite3_bind_blob(st, i, b); break;
                    default: raw.sqlite3_bind_text(st, i, v.ToString()); break;
                }
            }
            return st;
        }

        bool Step(sqlite3_stmt st)
        {
            int rc = raw.sqlite3_step(st);
            if (rc == raw.SQLITE_ROW) return true;
            if (rc == raw.SQLITE_DONE) return false;
            throw Map(raw.sqlite3_errmsg(db).utf8_to_string());
        }

        static object Value(sqlite3_stmt st, int i) => raw.sqlite3_column_type(st, i) switch
        {
            raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, i),
            raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, i),
            raw.SQLITE_TEXT => raw.sqlite3_column_text(st, i).utf8_to_string(),
            raw.SQLITE_BLOB => raw.sqlite3_column_blob(st, i).ToArray(),
            _ => null
        };

        List<object[]> Rows(string sql, Frame f)
        {
            var st = Prepare(sql, f);
            try
            {
                var rows = new List<object[]>();
                int n = raw.sqlite3_column_count(st);
                while (Step(st)) { var r = new object[n]; for (int i = 0; i < n; i++) r[i] = Value(st, i); rows.Add(r); }
                return rows;
            }
            finally { st.Dispose(); }
        }

        IEnumerable<string> Column0(string sql, Frame f) => Rows(sql, f).Select(r => r[0] as string).ToList();
        object Scalar(string sql, Frame f) => Rows(sql, f).FirstOrDefault()?[0];

        long Exec(string sql, Frame f)
        {
            var st = Prepare(sql, f);
            try { while (Step(st)) { } }
            finally { st.Dispose(); }
            return raw.sqlite3_changes(db);
        }

        void Ddl(string sql, Frame f) { Exec(sql, f); objNames = null; colTypes.Clear(); }

        /// <summary>A query's result with SQL Server column types: from the query text, the declared column types, or the values.</summary>
        ResultSet Query(string sql, Frame f, (SqlType[] front, SqlType[] back) hints, List<string> tables)
        {
            var st = Prepare(sql, f);
            ResultSet rs;
            try
            {
                int n = raw.sqlite3_column_count(st);
                rs = new ResultSet { Names = new string[n], Types = Types(st, hints, tables) };
                for (int i = 0; i < n; i++) rs.Names[i] = raw.sqlite3_column_name(st, i).utf8_to_string() ?? "";
                while (Step(st)) { var r = new object[n]; for (int i = 0; i < n; i++) r[i] = Value(st, i); rs.Rows.Add(r); }
            }
            finally { st.Dispose(); }
            int cols = rs.Names.Length;
            for (int i = 0; i < cols; i++)
            {
                var t = rs.Types[i] ?? Infer(rs.Rows, i);
                // Text over 4000 characters or binary over 8000 bytes turns the column into a
                // (max) type, judged by the values read. SQL Server fixes a result column's type
                // from its declaration or expression, not from its values.
                if ((t.Kind == TypeKind.String || t.Kind == TypeKind.Binary) && !t.Max && rs.Rows.Any(r => r[i] is string s && s.Length > 4000 || r[i] is byte[] b && b.Length > 8000))
                    t = SqlType.Parse(t.Name + "(max)");
                rs.Types[i] = t;
                foreach (var r in rs.Rows)
                {
                    try { r[i] = Conv.ToClient(r[i], t); }
                    catch (SqlError) { throw; }
                    catch (Exception) { throw new SqlError(245, "Conversion failed when converting the value '" + Conv.Text(r[i]) + "' to data type " + t.Name + "."); }
                }
            }
            return rs;
        }

        /// <summary>Column types that the query text (hints), the declared types or the views' remembered types tell; null where none does.</summary>
        SqlType[] Types(sqlite3_stmt st, (SqlType[] front, SqlType[] back) hints, List<string> tables)
        {
            int n = raw.sqlite3_column_count(st);
            var r = new SqlType[n];
            List<Dictionary<string, SqlType>> views = null;
            for (int i = 0; i < n; i++)
            {
                var decl = raw.sqlite3_column_decltype(st, i).utf8_to_string();
                r[i] = (i < hints.front?.Length ? hints.front[i] : hints.back != null && n - 1 - i < hints.back.Length ? hints.back[hints.back.Length - (n - i)] : null)
                    ?? SqlType.Parse(decl) ?? (decl == "INTEGER" ? SqlType.Int : null);
                if (r[i] != null || decl != null || tables == null || tables.Count == 0) continue;
                views ??= tables.Distinct().Select(ViewTypes).Where(v => v != null).ToList();
                var key = Names.Fold(raw.sqlite3_column_name(st, i).utf8_to_string() ?? "");
                foreach (var v in views) if (v.TryGetValue(key, out r[i])) break;
            }
            return r;
        }

        /// <summary>The declared type of a column of one of the tables or views named in a statement; null unless exactly one has it.</summary>
        public SqlType ColumnType(List<string> tables, string column)
        {
            SqlType found = null;
            int hits = 0;
            foreach (var t in tables.Distinct())
            {
                if (!colTypes.TryGetValue(t, out var map))
                {
                    colTypes[t] = map = ViewTypes(t) ?? new Dictionary<string, SqlType>();
                    try
                    {
                        foreach (var r in Rows("SELECT name, type FROM pragma_table_info(@n)", Args(("@n", t))))
                            if ((SqlType.Parse(r[1] as string) ?? (r[1] as string == "INTEGER" ? SqlType.Int : null)) is SqlType ty) map[Names.Fold((string)r[0])] = ty;
                    }
                    catch (SqlError) { }
                }
                if (map.TryGetValue(Names.Fold(column), out var x)) { hits++; found = x; }
            }
            return hits == 1 ? found : null;
        }

        /// <summary>Types of a view's expression columns, kept in __mm_objects as "column TAB type" lines.</summary>
        Dictionary<string, SqlType> ViewTypes(string view)
        {
            if (Scalar("SELECT definition FROM main.__mm_objects WHERE type = 'V' AND name = @n", Args(("@n", view))) is not string def) return null;
            return def.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split('\t'))
                .GroupBy(p => Names.Fold(p[0])).ToDictionary(g => g.Key, g => SqlType.Parse(g.First()[1]));
        }

        /// <summary>CREATE VIEW; as SQL Server does, refuses a view whose tables or columns do not exist.</summary>
        void CreateView(ViewStatementBody v, Rewriter rw, Frame f)
        {
            Script("SAVEPOINT mm_view");
            try
            {
                Ddl(rw.CreateView(v), f);
                var types = new List<string>();
                var st = Prepare("SELECT * FROM " + rw.Sql(v.SchemaObjectName), null);
                try
                {
                    var t = Types(st, rw.ResultTypes(v.SelectStatement.QueryExpression, f), rw.Tables);
                    for (int i = 0; i < t.Length; i++)
                        if (t[i] != null && raw.sqlite3_column_decltype(st, i).utf8_to_string() == null)
                            types.Add(raw.sqlite3_column_name(st, i).utf8_to_string() + "\t" + t[i]);
                }
                finally { st.Dispose(); }
                Track(v.SchemaObjectName, "V", string.Join("\n", types));
                Script("RELEASE mm_view");
            }
            catch { Script("ROLLBACK TO mm_view; RELEASE mm_view"); objNames = null; throw; }
        }

        static SqlType Infer(List<object[]> rows, int i)
        {
            bool any = false, text = false, date = true, real = false, blob = false, big = false, num = false;
            foreach (var r in rows)
            {
                switch (r[i])
                {
                    case null: continue;
                    case long l: num = true; big |= l > int.MaxValue || l < int.MinValue; break;
                    case double: num = real = true; break;
                    case string s: text = true; date &= Conv.IsDate(s); break;
                    case byte[]: blob = true; break;
                }
                any = true;
            }
            if (!any) return SqlType.Int;
            if (blob) return SqlType.VarBinary;
            if (text) return date && !num ? SqlType.DateTime : SqlType.NVarChar;
            return real ? SqlType.Float : big ? SqlType.BigInt : SqlType.Int;
        }

        /// <summary>SQLite's error as SQL Server words it.</summary>
        Exception Map(string msg)
        {
            var last = SqlError.Last.Value;
            if (last != null && msg != null && msg.Contains(last.Message)) { SqlError.Last.Value = null; return last; }
            msg ??= "unknown error";
            Match m;
            string Name(string s) => s.StartsWith("main.") ? s.Substring(5) : s;
            if ((m = Regex.Match(msg, @"^no such table: (.+)$")).Success) return new SqlError(208, "Invalid object name '" + Name(m.Groups[1].Value) + "'.");
            if ((m = Regex.Match(msg, @"^no such column: ""?(.+?)""?(?: - should this be.*)?$")).Success) return new SqlError(207, "Invalid column name '" + m.Groups[1].Value.Split('.').Last().Trim('"') + "'.");
            if ((m = Regex.Match(msg, @"^ambiguous column name: (.+)$")).Success) return new SqlError(209, "Ambiguous column name '" + m.Groups[1].Value.Split('.').Last() + "'.");
            if ((m = Regex.Match(msg, @"^(?:table|view|index) ""?(.+?)""? already exists$")).Success) return new SqlError(2714, "There is already an object named '" + Name(m.Groups[1].Value) + "' in the database.");
            // Every unique failure is reported as a primary key violation, error 2627, under a
            // made-up PK_ name. SQL Server reports the real constraint name, and reports a
            // violation of a unique index that is not a constraint as error 2601.
            if ((m = Regex.Match(msg, @"^UNIQUE constraint failed: (\S+?)\.")).Success) return new SqlError(2627, "Violation of PRIMARY KEY constraint 'PK_" + m.Groups[1].Value + "'. Cannot insert duplicate key in object 'dbo." + m.Groups[1].Value + "'.", 14);
            // The message always ends with 'INSERT fails.'. SQL Server says 'UPDATE fails.' when
            // an UPDATE sets the null.
            if ((m = Regex.Match(msg, @"^NOT NULL constraint failed: (\S+?)\.(.+)$")).Success) return new SqlError(515, "Cannot insert the value NULL into column '" + m.Groups[2].Value + "', table '" + Database + ".dbo." + m.Groups[1].Value + "'; column does not allow nulls. INSERT fails.");
            // SQL Server's message for this error also names the constraint, database, table and
            // column, and the kind of statement.
            if (msg.StartsWith("FOREIGN KEY constraint failed")) return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint.");
            if ((m = Regex.Match(msg, @"^no such function: (.+)$")).Success) return new SqlError(195, "'" + m.Groups[1].Value + "' is not a recognized built-in function name.", 15);
            if ((m = Regex.Match(msg, @"^near ""(.*)"": syntax error$")).Success) return new SqlError(102, "Incorrect syntax near '" + m.Groups[1].Value + "'.", 15);
            if ((m = Regex.Match(msg, @"^duplicate column name: (.+)$")).Success) return new SqlError(2705, "Column names in each table must be unique. Column name '" + m.Groups[1].Value + "' is specified more than once.");
            if (msg.StartsWith("database is locked")) return new SqlError(1222, "Lock request time out period exceeded.");
            return new SqlError(50000, msg);
        }

        // ---- batches and statements ----

        static TSqlFragment Parse(string sql)
        {
            var s = new TSql160Parser(true).Parse(new StringReader(sql), out var errs);
            if (errs.Count > 0) throw new SqlError(102, errs[0].Message, 15);
            return s;
        }

        public void Batch(string sql, IList<KeyValuePair<string, object>> pars, IOutput o)
        {
            if (Trace) Console.Error.WriteLine(">> " + sql.Trim());
            var script = Parse(sql);
            objNames = null;
            colTypes.Clear();
            LoadFunctions();
            var rw = new Rewriter(script, this);
            var f = new Frame();
            if (pars != null) foreach (var p in pars) f.Declare(p.Key, null, Conv.ToStore(p.Value));
            foreach (var b in ((TSqlScript)script).Batches)
                foreach (var s in b.Statements) Run(s, rw, f, o);
        }

        void Run(TSqlStatement st, Rewriter rw, Frame f, IOutput o)
        {
            if (f.Returned) return;
            rw.UsesCatalog = rw.UsesColumns = false;
            rw.Tables.Clear();
            rw.Prime(st);
            switch (st)
            {
                case SelectStatement s when s.Into != null: SelectInto(s, rw, f, o); break;
                case SelectStatement s when s.QueryExpression is QuerySpecification q && q.SelectElements.Any(e => e is SelectSetVariable):
                    {
                        var rows = Rows(Sql(rw, s), f);
                        var sets = q.SelectElements.Cast<SelectSetVariable>().ToList();
                        if (rows.Count > 0)
                            for (int i = 0; i < sets.Count; i++) f.Set(sets[i].Variable.Name, Combine(sets[i].AssignmentKind, f.Get(sets[i].Variable.Name), rows[^1][i]));
                        rowCount = rows.Count;
                        o?.Done(rowCount);
                        break;
                    }
                case SelectStatement s:
                    {
                        var rs = Query(Sql(rw, s), f, rw.ResultTypes(s.QueryExpression, f), rw.Tables);
                        rowCount = rs.Rows.Count;
                        if (o == null) throw new SqlError(444, "Select statements included within a function cannot return data to a client.", 15);
                        o.Result(rs);
                        break;
                    }
                case UpdateStatement u when u.UpdateSpecification.SetClauses.Any(c => c is AssignmentSetClause { Variable: not null }):
                    rowCount = UpdateRows(u, rw, f);
                    o?.Done(rowCount);
                    break;
                case InsertStatement or UpdateStatement or DeleteStatement:
                    rowCount = Exec(Sql(rw, st), f);
                    o?.Done(rowCount);
                    break;
                case CreateTableStatement ct: Ddl(rw.CreateTable(ct), f); Track(ct.SchemaObjectName, "U"); o?.Done(-1); break;
                case CreateViewStatement cv: CreateView(cv, rw, f); o?.Done(-1); break;
                case AlterViewStatement av: Ddl("DROP VIEW " + rw.Sql(av.SchemaObjectName), f); CreateView(av, rw, f); o?.Done(-1); break;
                case CreateFunctionStatement cf: CreateFunction(cf, rw); o?.Done(-1); break;
                case CreateIndexStatement ci: Ddl(rw.CreateIndex(ci), f); o?.Done(-1); break;
                case DropTableStatement d: Drop(d, "table", rw); o?.Done(-1); break;
                case DropViewStatement d: Drop(d, "view", rw); o?.Done(-1); break;
                case DropFunctionStatement d: DropFunctions(d); o?.Done(-1); break;
                case DropIndexStatement d: DropIndexes(d); o?.Done(-1); break;
                case AlterTableAddTableElementStatement a: AlterAdd(a, rw, f); o?.Done(-1); break;
                case AlterTableAlterColumnStatement a:
                    {
                        var t = SqlType.Parse(Rewriter.TypeText(a.DataType));
                        var col = Regex.Escape(Names.Q(a.ColumnIdentifier.Value));
                        // Only the declared type in the table's text changes: stored values are
                        // neither converted nor checked, and any NULL or NOT NULL in the statement
                        // is ignored. SQL Server converts every value, fails when one does not
                        // fit, and sets nullability from the statement, making the column nullable
                        // when none is given.
                        ModifySchema(a.SchemaObjectName, sql => new Regex("(" + col + @"\s+)(\w+(?:\s*\([^)]*\))?)", RegexOptions.IgnoreCase).Replace(sql, "${1}" + t, 1));
                        Track(a.SchemaObjectName, "U");
                        o?.Done(-1);
                        break;
                    }
                case AlterTableDropTableElementStatement a:
                    foreach (var e in a.AlterTableDropTableElements)
                        if (e.TableElementType == TableElementType.Column) Ddl("ALTER TABLE " + rw.Sql(a.SchemaObjectName) + " DROP COLUMN " + Names.Q(e.Name.Value), f);
                        else if (Scalar("SELECT name FROM sqlite_master WHERE type = 'index' AND name = @n", Args(("@n", Names.Canon(e.Name.Value)))) != null)
                            Ddl("DROP INDEX " + Names.Q(e.Name.Value), f);
                    Track(a.SchemaObjectName, "U");
                    o?.Done(-1);
                    break;
                // CHECK CONSTRAINT and NOCHECK CONSTRAINT have no effect here. SQL Server turns
                // checking of that constraint on or off.
                case AlterTableConstraintModificationStatement: o?.Done(-1); break;
                case TruncateTableStatement t: Exec("DELETE FROM " + rw.Sql(t.TableName), f); o?.Done(-1); break;
                case DeclareVariableStatement d:
                    foreach (var e in d.Declarations)
                        f.Declare(e.VariableName.Value, SqlType.Parse(Rewriter.TypeText(e.DataType)), e.Value == null ? null : Eval(e.Value, rw, f));
                    break;
                case SetVariableStatement sv: f.Set(sv.Variable.Name, Combine(sv.AssignmentKind, f.Get(sv.Variable.Name), Eval(sv.Expression, rw, f))); break;
                case IfStatement i:
                    if (Cond(i.Predicate, rw, f)) Run(i.ThenStatement, rw, f, o);
                    else if (i.ElseStatement != null) Run(i.ElseStatement, rw, f, o);
                    break;
                case WhileStatement w:
                    while (!f.Returned && Cond(w.Predicate, rw, f)) Run(w.Statement, rw, f, o);
                    break;
                case BeginEndBlockStatement b:
                    foreach (var s in b.StatementList.Statements) Run(s, rw, f, o);
                    break;
                case ReturnStatement r: f.Return = r.Expression == null ? null : Eval(r.Expression, rw, f); f.Returned = true; break;
                case BeginTransactionStatement: Begin(); if (TranCount == 1) o?.Tran(8, TranId); break;
                case CommitTransactionStatement: { var id = TranId; if (Commit()) o?.Tran(9, id); break; }
                // A savepoint name is ignored and the whole transaction rolls back. In SQL Server,
                // ROLLBACK TRANSACTION with a savepoint name rolls back only to that savepoint and
                // leaves @@TRANCOUNT as it was.
                case RollbackTransactionStatement: { var id = TranId; Rollback(); o?.Tran(10, id); break; }
                // These statements are accepted and ignored. SET NOCOUNT ON still leaves a row
                // count after every statement, and SET DATEFORMAT, XACT_ABORT and isolation levels
                // change nothing here, unlike SQL Server.
                case SetOnOffStatement or SetTransactionIsolationLevelStatement or SetCommandStatement: break;
                case UseStatement u:
                    {
                        if (TranCount > 0) throw new SqlError(226, "USE statement not allowed within multi-statement transaction.");
                        var old = Database;
                        // A database that does not exist is created as an empty file, because
                        // SQLite opens with create. SQL Server fails USE on an unknown database
                        // with error 911.
                        Open(u.DatabaseName.Value);
                        o?.Database(Database, old);
                        break;
                    }
                case PrintStatement p: o?.Info(Conv.Text(Eval(p.Expression, rw, f) ?? "")); break;
                default: throw new SqlError(40000, "The stand-in does not support the statement " + st.GetType().Name + " yet.");
            }
        }

        string Sql(Rewriter rw, TSqlFragment f)
        {
            var sql = rw.Sql(f);
            if (rw.UsesCatalog) RefreshCatalog(rw.UsesColumns);
            return sql;
        }

        /// <summary>UPDATE ... SET @v = ..., col = @v: all rows and values are read first (the variables assigned row by row,
        /// left to right), then each row is written, its values converted to the columns' types.</summary>
        long UpdateRows(UpdateStatement u, Rewriter rw, Frame f)
        {
            var (sql, table, cols) = rw.UpdateRows(u, f);
            if (rw.UsesCatalog) RefreshCatalog(rw.UsesColumns);
            List<object[]> rows;
            rowFrame = f;
            try { rows = Rows(sql, f); }
            finally { rowFrame = null; }
            var target = new List<string> { Names.Canon(((NamedTableReference)u.UpdateSpecification.Target).SchemaObject.BaseIdentifier.Value) };
            var set = cols.Select((c, i) => (c, i)).Where(x => x.c != null).ToList();
            var update = "UPDATE " + table + " SET " + string.Join(", ", set.Select(x => Names.Q(x.c) + " = @__v" + x.i)) + " WHERE rowid = @__rid";
            if (set.Count > 0)
                foreach (var r in rows)
                {
                    var a = Args(("@__rid", r[0]));
                    foreach (var (c, i) in set) a.Declare("@__v" + i, null, ColumnType(target, c) is SqlType t ? Conv.Cast(r[i + 1], t.ToString()) : r[i + 1]);
                    Exec(update, a);
                }
            return rows.Count;
        }

        object Eval(ScalarExpression e, Rewriter rw, Frame f) => Scalar("SELECT " + Sql(rw, e), f);
        bool Cond(BooleanExpression e, Rewriter rw, Frame f) => Scalar("SELECT CASE WHEN " + Sql(rw, e) + " THEN 1 ELSE 0 END", f) is long l && l == 1;

        static object Combine(AssignmentKind k, object old, object v) => k switch
        {
            AssignmentKind.Equals => v,
            AssignmentKind.AddEquals => Conv.Add(old, v),
            AssignmentKind.SubtractEquals => old == null || v == null ? null : old is long a && v is long b ? a - b : (object)(Conv.ToDouble(old) - Conv.ToDouble(v)),
            AssignmentKind.MultiplyEquals => old == null || v == null ? null : old is long a && v is long b ? a * b : (object)(Conv.ToDouble(old) * Conv.ToDouble(v)),
            _ => throw new SqlError(40000, "The stand-in does not support the assignment " + k + ".")
        };

        void SelectInto(SelectStatement s, Rewriter rw, Frame f, IOutput o)
        {
            var target = rw.Sql(s.Into);
            var q = Sql(rw, s);
            var st = Prepare(q, f);
            var cols = new List<string>();
            try
            {
                var types = Types(st, rw.ResultTypes(s.QueryExpression, f), rw.Tables);
                for (int i = 0; i < types.Length; i++)
                {
                    var t = types[i]?.ToString() ?? "";
                    cols.Add(Names.Q(raw.sqlite3_column_name(st, i).utf8_to_string()) + " " + t + (SqlType.Parse(t)?.Kind == TypeKind.String ? " COLLATE MMCI" : ""));
                }
            }
            finally { st.Dispose(); }
            Script("SAVEPOINT mm_into");
            try
            {
                Ddl("CREATE " + (s.Into.BaseIdentifier.Value.StartsWith("#") ? "TEMP " : "") + "TABLE " + target + " (" + string.Join(", ", cols) + ")", f);
                rowCount = Exec("INSERT INTO " + target + " " + q, f);
                Script("RELEASE mm_into");
            }
            catch { Script("ROLLBACK TO mm_into; RELEASE mm_into"); throw; }
            Track(s.Into, "U");
            o?.Done(rowCount);
        }

        /// <summary>Remembers when an object of the database was created or changed (sys.objects dates).</summary>
        void Track(SchemaObjectName so, string type, string definition = null)
        {
            if (so.DatabaseIdentifier != null && Names.Fold(so.DatabaseIdentifier.Value) != Names.Fold(Database) || so.BaseIdentifier.Value.StartsWith("#")) return;
            var now = Conv.Date(DateTime.Now);
            Exec("INSERT INTO main.__mm_objects (name, type, created, modified, definition) VALUES (@n, @t, @d, @d, @s) ON CONFLICT(name) DO UPDATE SET modified = @d, definition = coalesce(@s, definition)",
                Args(("@n", Names.Canon(so.BaseIdentifier.Value)), ("@t", type), ("@d", now), ("@s", definition)));
        }

        string ObjectType(SchemaObjectName so, string type)
        {
            string schema = so.BaseIdentifier.Value.StartsWith("#") ? "temp" : so.DatabaseIdentifier == null ? "main" : DbPrefix(so.DatabaseIdentifier.Value).TrimEnd('.');
            if (schema == "") schema = "main";
            return Scalar("SELECT type FROM " + schema + ".sqlite_master WHERE name = @n COLLATE NOCASE AND type = @t", Args(("@n", Names.Canon(so.BaseIdentifier.Value)), ("@t", type))) as string;
        }

        void Drop(DropObjectsStatement d, string kind, Rewriter rw)
        {
            foreach (var so in d.Objects)
            {
                string name = so.BaseIdentifier.Value;
                if (ObjectType(so, kind) == null)
                {
                    var other = kind == "table" ? "view" : "table";
                    if (ObjectType(so, other) != null) throw new SqlError(3705, "Cannot use DROP " + kind.ToUpperInvariant() + " with '" + name + "' because '" + name + "' is a " + other + ". Use DROP " + other.ToUpperInvariant() + ".");
                    if (d.IsIfExists) continue;
                    throw new SqlError(3701, "Cannot drop the " + kind + " '" + name + "', because it does not exist or you do not have permission.", 11);
                }
                Ddl("DROP " + kind.ToUpperInvariant() + " " + rw.Sql(so), null);
                if (so.DatabaseIdentifier == null) Exec("DELETE FROM main.__mm_objects WHERE name = @n", Args(("@n", Names.Canon(name))));
            }
        }

        void DropIndexes(DropIndexStatement d)
        {
            foreach (var c in d.DropIndexClauses)
            {
                // Index names are looked up across the whole database, and the table named in the
                // statement is not checked. In SQL Server an index name belongs to its table, so
                // two tables may each have an index of the same name.
                var name = c is DropIndexClause dc ? dc.Index.Value : ((BackwardsCompatibleDropIndexClause)c).Index.BaseIdentifier.Value;
                if (Scalar("SELECT name FROM sqlite_master WHERE type = 'index' AND name = @n COLLATE NOCASE", Args(("@n", Names.Canon(name)))) == null)
                {
                    if (d.IsIfExists) continue;
                    throw new SqlError(3701, "Cannot drop the index '" + name + "', because it does not exist or you do not have permission.", 11);
                }
                Ddl("DROP INDEX " + Names.Q(name), null);
            }
        }

        void AlterAdd(AlterTableAddTableElementStatement a, Rewriter rw, Frame f)
        {
            var t = rw.Sql(a.SchemaObjectName);
            foreach (var c in a.Definition.ColumnDefinitions) Ddl("ALTER TABLE " + t + " ADD COLUMN " + rw.Column(c, false), f);
            foreach (var k in a.Definition.TableConstraints)
                switch (k)
                {
                    case ForeignKeyConstraintDefinition fk:
                        // The foreign key is written into the table's definition, so rows already
                        // stored are not checked against it. SQL Server checks existing rows when
                        // a foreign key is added, unless WITH NOCHECK is given.
                        ModifySchema(a.SchemaObjectName, sql => sql.Substring(0, sql.LastIndexOf(')')) + ", " + rw.ForeignKey(fk) + ")");
                        break;
                    case UniqueConstraintDefinition u:
                        Ddl("CREATE UNIQUE INDEX " + Names.Q(u.ConstraintIdentifier?.Value ?? "UQ_" + a.SchemaObjectName.BaseIdentifier.Value + "_" + string.Join("_", u.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers.Last().Value)))
                            + " ON " + t + " (" + string.Join(", ", u.Columns.Select(x => Names.Q(x.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")", f);
                        break;
                }
            Track(a.SchemaObjectName, "U");
        }

        /// <summary>Changes a table's definition in place (SQLite's procedure for changes that keep the stored rows valid).</summary>
        void ModifySchema(SchemaObjectName so, Func<string, string> edit)
        {
            var name = Names.Canon(so.BaseIdentifier.Value);
            var args = Args(("@n", name));
            var sql = Scalar("SELECT sql FROM main.sqlite_master WHERE type = 'table' AND name = @n COLLATE NOCASE", args) as string
                ?? throw new SqlError(4902, "Cannot find the object \"" + name + "\" because it does not exist or you do not have permissions.");
            var ver = (long)Scalar("PRAGMA main.schema_version", null);
            Script("SAVEPOINT mm_alter; PRAGMA writable_schema = ON;");
            try
            {
                Exec("UPDATE main.sqlite_master SET sql = @s WHERE type = 'table' AND name = @n COLLATE NOCASE", Args(("@n", name), ("@s", edit(sql))));
                Script("PRAGMA main.schema_version = " + (ver + 1) + "; PRAGMA writable_schema = OFF; RELEASE mm_alter;");
            }
            catch { Script("PRAGMA writable_schema = OFF; ROLLBACK TO mm_alter; RELEASE mm_alter;"); throw; }
            objNames = null;
        }

        // ---- catalog ----

        /// <summary>Fills the catalog views after a schema change; the column views only when a statement reads them.</summary>
        void RefreshCatalog(bool columns)
        {
            var stamp = Scalar("PRAGMA main.schema_version", null) + "|" + Scalar("SELECT count(*) || max(modified) FROM main.__mm_objects", null);
            if (stamp != catalogStamp) { Script(CatalogViews.RefreshObjects); catalogStamp = stamp; columnStamp = null; }
            if (!columns || columnStamp == stamp) return;
            foreach (var n in Column0("SELECT name FROM sys_objects WHERE type IN ('U', 'V')", null))
                try { Exec(CatalogViews.RefreshColumns, Args(("@n", n))); Exec(CatalogViews.RefreshSysColumns, Args(("@n", n))); }
                catch (SqlError) { }
            columnStamp = stamp;
        }

        void ObjectCache()
        {
            if (objNames != null) return;
            objNames = new Dictionary<string, string>();
            objIds = new Dictionary<long, string>();
            foreach (var n in Column0("SELECT name FROM main.sqlite_master WHERE type IN ('table', 'view') UNION ALL SELECT name FROM main.__mm_objects WHERE type = 'FN'", null))
            {
                objNames[Names.Fold(n)] = n;
                objIds[Builtins.ObjId(n)] = n;
            }
        }

        /// <summary>OBJECT_ID('dbo.T'): null when there is no such table, view or function.</summary>
        public object ObjectId(string name)
        {
            if (name == null) return null;
            // Only the last part of the name is used, and only the current database's main schema
            // is searched. So 'otherdb.dbo.T' finds T here and 'tempdb..#t' gives null, whereas
            // SQL Server resolves the database part and temporary tables.
            var last = Regex.Match(name.Trim(), @"(\[[^\]]*\]|[^.\[]+)$").Value;
            ObjectCache();
            return objNames.TryGetValue(Names.Fold(Rewriter.Unquote(last)), out var n) ? Builtins.ObjId(n) : null;
        }

        public object ObjectName(object id)
        {
            if (id == null) return null;
            ObjectCache();
            return objIds.TryGetValue(Conv.ToLong(id), out var n) ? n : null;
        }

        public string DbPrefix(string database)
        {
            if (Names.Fold(database) == Names.Fold(Database)) return "";
            var alias = "db_" + Names.Fold(database).ToLowerInvariant();
            if (attached.Add(alias)) Exec("ATTACH DATABASE @p AS \"" + alias + "\"", Args(("@p", FilePath(database))));
            return "\"" + alias + "\".";
        }

        public string Global(string name) => name.ToUpperInvariant() switch
        {
            "@@IDENTITY" => "last_insert_rowid()",
            "@@ROWCOUNT" => rowCount.ToString(),
            "@@TRANCOUNT" => TranCount.ToString(),
            _ => "NULL"
        };

        // ---- user functions (CREATE FUNCTION): their body runs statement by statement when SQLite calls them ----

        public bool IsUserFunction(string name) => funcs.ContainsKey(Names.Fold(name));
        public SqlType UserFunctionType(string name) => funcs.TryGetValue(Names.Fold(name), out var u) ? u.Returns : null;
        public string UserFunctionSql(string name) =>
            "mmfn_" + new string(Names.Fold(name).Select(c => char.IsLetterOrDigit(c) ? c : '_').ToArray());

        void CreateFunction(CreateFunctionStatement cf, Rewriter rw)
        {
            var name = Names.Canon(cf.Name.BaseIdentifier.Value);
            if (cf.ReturnType is not ScalarFunctionReturnType) throw new SqlError(40000, "The stand-in supports scalar functions only.");
            if (Scalar("SELECT name FROM main.__mm_objects WHERE name = @n COLLATE NOCASE", Args(("@n", name))) != null)
                throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
            var now = Conv.Date(DateTime.Now);
            Exec("INSERT INTO main.__mm_objects (name, type, created, modified, definition) VALUES (@n, 'FN', @d, @d, @s)", Args(("@n", name), ("@d", now), ("@s", rw.Text(cf))));
            Interlocked.Increment(ref funcVersion);
            objNames = null;
            LoadFunctions();
        }

        void DropFunctions(DropFunctionStatement d)
        {
            foreach (var so in d.Objects)
            {
                var name = so.BaseIdentifier.Value;
                if (Exec("DELETE FROM main.__mm_objects WHERE type = 'FN' AND name = @n COLLATE NOCASE", Args(("@n", Names.Canon(name)))) == 0 && !d.IsIfExists)
                    throw new SqlError(3701, "Cannot drop the function '" + name + "', because it does not exist or you do not have permission.", 11);
                if (funcs.Remove(Names.Fold(name))) conn.CreateFunction(UserFunctionSql(name), (Func<object[], object>)null);
            }
            Interlocked.Increment(ref funcVersion);
            objNames = null;
        }

        void LoadFunctions()
        {
            int v = funcVersion;
            if (v == loadedFuncs) return;
            loadedFuncs = v;
            foreach (var r in Rows("SELECT definition FROM main.__mm_objects WHERE type = 'FN'", null))
            {
                var script = Parse((string)r[0]);
                var cf = (CreateFunctionStatement)((TSqlScript)script).Batches[0].Statements[0];
                var uf = new UserFunction
                {
                    Name = cf.Name.BaseIdentifier.Value,
                    Params = cf.Parameters.Select(p => (p.VariableName.Value, SqlType.Parse(Rewriter.TypeText(p.DataType)))).ToList(),
                    Returns = SqlType.Parse(Rewriter.TypeText(((ScalarFunctionReturnType)cf.ReturnType).DataType)),
                    Body = cf.StatementList,
                    Rw = new Rewriter(script, this)
                };
                funcs[Names.Fold(uf.Name)] = uf;
                conn.CreateFunction(UserFunctionSql(uf.Name), (object[] a) => Call(uf, a), false);
            }
        }

        object Call(UserFunction uf, object[] args)
        {
            // Too many arguments also raise error 313 here. SQL Server reports that case as error
            // 8144, 'has too many arguments specified'.
            if (args.Length != uf.Params.Count)
                throw new SqlError(313, "An insufficient number of arguments were supplied for the procedure or function " + uf.Name + ".");
            var f = new Frame();
            for (int i = 0; i < args.Length; i++) f.Declare(uf.Params[i].name, uf.Params[i].type, args[i] is DBNull ? null : args[i]);
            var saved = rowCount;
            // Every statement kind runs inside a function body here, including INSERT and UPDATE
            // on tables. SQL Server refuses side-effecting statements in a function with error
            // 443.
            foreach (var s in uf.Body.Statements) Run(s, uf.Rw, f, null);
            rowCount = saved;
            return f.Return == null || uf.Returns == null ? f.Return : Conv.Cast(f.Return, uf.Returns.ToString());
        }

        // ---- transactions ----

        public void Begin()
        {
            if (TranCount++ > 0) return;
            // BEGIN IMMEDIATE takes the database's write lock at once, so a second session's BEGIN
            // TRANSACTION waits here. SQL Server takes locks only as statements touch data.
            Script("BEGIN IMMEDIATE");
            TranId = ++tranSeq;
        }

        /// <summary>True when the outermost transaction ended.</summary>
        public bool Commit()
        {
            if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--TranCount > 0) return false;
            if (raw.sqlite3_get_autocommit(db) == 0) Script("COMMIT");
            return true;
        }

        public void Rollback()
        {
            if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount = 0;
            if (raw.sqlite3_get_autocommit(db) == 0) Script("ROLLBACK");
        }
    }
}
