// Stands in for Microsoft SQL Server: rewrites the T-SQL of one batch (parsed by ScriptDom) into SQLite's SQL.
// Text is copied token by token; only the nodes listed in Special() are written anew. To support a new shape,
// add its node type there and a case in Sql().
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServer
{
    /// <summary>
    /// Turns one parsed T-SQL batch into SQLite text. The constructor's Collector indexes each node
    /// that Special() accepts by its first token. Sql picks a rewrite by node type, and Tokens
    /// copies everything else token by token, swapping in the longest indexed node that fits inside
    /// the fragment. The active set stops a node from being swapped into its own fallback copy.
    /// Statement methods build the INSERT, UPDATE, DELETE and DDL text, UpdateRows sets rowVars for
    /// updates that assign variables, and TypeOf and ResultTypes infer SQL Server result types.
    /// </summary>
    sealed class Rewriter
    {
        readonly IList<TSqlParserToken> toks;
        readonly Dictionary<int, List<TSqlFragment>> starts = new Dictionary<int, List<TSqlFragment>>();
        readonly HashSet<TSqlFragment> active = new HashSet<TSqlFragment>(ReferenceEqualityComparer.Instance);
        readonly Engine engine;
        /// <summary>Set when the text produced reads a catalog view (UsesColumns: one of the column views).</summary>
        public bool UsesCatalog, UsesColumns;
        /// <summary>Tables and views named in the text produced (to find the types of view columns).</summary>
        public readonly List<string> Tables = new List<string>();
        /// <summary>Set while an UPDATE that assigns variables is written: variables are read by mm_var (string ones as
        /// TEXT, so that '1' = 1 holds as in T-SQL).</summary>
        Frame rowVars;

        public Rewriter(TSqlFragment script, Engine engine)
        {
            toks = script.ScriptTokenStream;
            this.engine = engine;
            script.Accept(new Collector(this));
        }

        /// <summary>Names a statement's tables before its text is written (the types of the columns that a division reads).</summary>
        public void Prime(TSqlStatement st) => st.Accept(new TableNames(Tables));

        sealed class TableNames : TSqlFragmentVisitor
        {
            readonly List<string> l;
            public TableNames(List<string> l) { this.l = l; }
            public override void Visit(NamedTableReference n) => l.Add(Names.Canon(n.SchemaObject.BaseIdentifier.Value));
        }

        sealed class Collector : TSqlFragmentVisitor
        {
            readonly Rewriter r;
            public Collector(Rewriter r) { this.r = r; }
            public override void Visit(TSqlFragment n)
            {
                if (n.FirstTokenIndex < 0 || !Special(n)) return;
                if (!r.starts.TryGetValue(n.FirstTokenIndex, out var l)) r.starts[n.FirstTokenIndex] = l = new List<TSqlFragment>();
                l.Add(n);
            }
        }

        static bool Special(TSqlFragment n) =>
            n is MultiPartIdentifier || n is FunctionCall || n is LeftFunctionCall || n is RightFunctionCall || n is CastCall
            || n is ConvertCall || n is GlobalVariableExpression || n is BinaryExpression { BinaryExpressionType: BinaryExpressionType.Add or BinaryExpressionType.Divide }
            || n is SubqueryComparisonPredicate || n is QuerySpecification || n is QueryParenthesisExpression
            || n is NamedTableReference || n is SelectScalarExpression || n is SelectSetVariable || n is ExistsPredicate;

        public string Text(TSqlFragment f) => string.Concat(Enumerable.Range(f.FirstTokenIndex, f.LastTokenIndex - f.FirstTokenIndex + 1).Select(i => toks[i].Text));

        /// <summary>SQLite text of a fragment.</summary>
        public string Sql(TSqlFragment f)
        {
            if (f == null) return "";
            active.Add(f);
            try
            {
                switch (f)
                {
                    case SchemaObjectName so: return Object(so);
                    case MultiPartIdentifier mp: return string.Join(".", mp.Identifiers.Skip(Math.Max(0, mp.Count - 2)).Select(i => Names.Q(i.Value)));
                    case FunctionCall fc: return Function(fc);
                    case LeftFunctionCall lf: return "mm_left(" + List(lf.Parameters) + ")";
                    case RightFunctionCall rf: return "mm_right(" + List(rf.Parameters) + ")";
                    case CastCall c: return "mm_cast(" + Sql(c.Parameter) + ", '" + TypeText(c.DataType) + "')";
                    case ConvertCall c: return "mm_convert('" + TypeText(c.DataType) + "', " + Sql(c.Parameter) + ", " + (c.Style == null ? "0" : Sql(c.Style)) + ")";
                    case GlobalVariableExpression g: return engine.Global(g.Name);
                    case BinaryExpression { BinaryExpressionType: BinaryExpressionType.Add } b:
                        return Numeric(b.FirstExpression) && Numeric(b.SecondExpression) ? Tokens(f) : "mm_add(" + Sql(b.FirstExpression) + ", " + Sql(b.SecondExpression) + ")";
                    // T-SQL divides decimals exactly; SQLite keeps integral decimal values as integers and would divide them as such
                    case BinaryExpression { BinaryExpressionType: BinaryExpressionType.Divide } b:
                        return new[] { b.FirstExpression, b.SecondExpression }.Any(x => TypeOf(x, rowVars)?.Kind is TypeKind.Decimal or TypeKind.Float)
                            ? "(CAST(" + Sql(b.FirstExpression) + " AS REAL) / " + Sql(b.SecondExpression) + ")" : Tokens(f);
                    case SubqueryComparisonPredicate sp:
                        if (sp.ComparisonType == BooleanComparisonType.Equals && sp.SubqueryComparisonPredicateType != SubqueryComparisonPredicateType.All)
                            return Sql(sp.Expression) + " IN (" + Sql(sp.Subquery.QueryExpression) + ")";
                        if (sp.ComparisonType == BooleanComparisonType.NotEqualToBrackets || sp.ComparisonType == BooleanComparisonType.NotEqualToExclamation)
                            if (sp.SubqueryComparisonPredicateType == SubqueryComparisonPredicateType.All)
                                return Sql(sp.Expression) + " NOT IN (" + Sql(sp.Subquery.QueryExpression) + ")";
                        // Only = ANY/SOME and <> ALL are rewritten; other subquery comparisons
                        // such as > ALL or < ANY throw here, unlike SQL Server, which runs them.
                        throw Unsupported(f);
                    case QuerySpecification q: return Query(q);
                    case QueryParenthesisExpression qp:
                        return qp.QueryExpression is QuerySpecification { TopRowFilter: not null } or QuerySpecification { OrderByClause: not null }
                            ? "SELECT * FROM (" + Sql(qp.QueryExpression) + ")" : Sql(qp.QueryExpression);
                    case NamedTableReference t:
                        Tables.Add(Names.Canon(t.SchemaObject.BaseIdentifier.Value));
                        return Sql(t.SchemaObject) + (t.Alias == null ? "" : " AS " + Names.Q(t.Alias.Value));
                    case SelectScalarExpression se:
                        return Sql(se.Expression) + (se.ColumnName != null ? " AS " + Names.Q(se.ColumnName.Value)
                            : se.Expression is ColumnReferenceExpression ? "" : " AS \"\"");
                    case SelectSetVariable sv: return Sql(sv.Expression);
                    // ScriptDom leaves the EXISTS keyword outside the predicate's tokens: Token() drops it, this writes it
                    case ExistsPredicate ep: return "EXISTS " + Sql(ep.Subquery);
                    case SelectStatement s: return (s.WithCtesAndXmlNamespaces == null ? "" : Sql(s.WithCtesAndXmlNamespaces) + " ") + Sql(s.QueryExpression);
                    case InsertStatement i: return Insert(i);
                    case UpdateStatement u: return Update(u);
                    case DeleteStatement d: return Delete(d);
                    default: return Tokens(f);
                }
            }
            finally { active.Remove(f); }
        }

        string List(IEnumerable<TSqlFragment> l) => string.Join(", ", l.Select(Sql));

        static Exception Unsupported(TSqlFragment f) =>
            new SqlError(40000, "The stand-in does not support this statement shape yet: " + f.GetType().Name + ".");

        /// <summary>The tokens of a fragment, with its special descendants written anew.</summary>
        string Tokens(TSqlFragment f)
        {
            var sb = new StringBuilder();
            for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++)
            {
                TSqlFragment sub = null;
                if (starts.TryGetValue(i, out var l))
                    foreach (var n in l)
                        if (n != f && !active.Contains(n) && n.LastTokenIndex <= f.LastTokenIndex && (sub == null || n.LastTokenIndex > sub.LastTokenIndex)) sub = n;
                if (sub != null) { sb.Append(Sql(sub)); i = sub.LastTokenIndex; continue; }
                sb.Append(Token(i));
            }
            return sb.ToString();
        }

        string Token(int i)
        {
            var t = toks[i];
            switch (t.TokenType)
            {
                case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment: return " ";
                case TSqlTokenType.EndOfFile: case TSqlTokenType.Exists: return "";
                case TSqlTokenType.QuotedIdentifier: return Names.Q(Unquote(t.Text));
                case TSqlTokenType.Identifier:
                    {
                        int p = i - 1;
                        while (p >= 0 && toks[p].TokenType == TSqlTokenType.WhiteSpace) p--;
                        // Any collation name after COLLATE becomes MMCI here, unlike SQL Server,
                        // which applies the named collation, case-sensitive ones included.
                        if (p >= 0 && toks[p].TokenType == TSqlTokenType.Collate) return "MMCI";
                        var c = Names.Canon(t.Text);
                        return string.Equals(c, t.Text, StringComparison.OrdinalIgnoreCase) ? t.Text : Names.Q(t.Text);
                    }
                case TSqlTokenType.Variable:
                    if (rowVars == null) return Var(t.Text);
                    return rowVars.TypeOf(t.Text)?.Kind == TypeKind.String ? "CAST(mm_var('" + Var(t.Text) + "') AS TEXT)" : "mm_var('" + Var(t.Text) + "')";
                case TSqlTokenType.AsciiStringLiteral: case TSqlTokenType.UnicodeStringLiteral: return Literal(t.Text);
                case TSqlTokenType.HexLiteral: return "X'" + t.Text.Substring(2) + "'";
                default: return t.Text;
            }
        }

        public static string Unquote(string s) =>
            s.StartsWith("[") ? s.Substring(1, s.Length - 2).Replace("]]", "]") : s.StartsWith("\"") ? s.Substring(1, s.Length - 2).Replace("\"\"", "\"") : s;

        public static string Var(string name) => "@" + name.TrimStart('@').ToLowerInvariant();

        public static string Literal(string text)
        {
            if (text.StartsWith("N") || text.StartsWith("n")) text = text.Substring(1);
            var v = text.Substring(1, text.Length - 2).Replace("''", "'");
            if (Conv.LooksLikeDate(v)) v = Conv.Date(Conv.ToDate(v));
            return "'" + v.Replace("'", "''") + "'";
        }

        public static string TypeText(DataTypeReference t)
        {
            if (t is SqlDataTypeReference s)
                return s.SqlDataTypeOption.ToString().ToLowerInvariant() + (s.Parameters.Count == 0 ? "" : "(" + string.Join(",", s.Parameters.Select(p => p is MaxLiteral ? "max" : p.Value)) + ")");
            return t.Name.BaseIdentifier.Value.ToLowerInvariant();
        }

        /// <summary>A table name: catalog views, other databases, or the table itself.</summary>
        string Object(SchemaObjectName so)
        {
            string b = so.BaseIdentifier.Value, schema = so.SchemaIdentifier?.Value?.ToLowerInvariant();
            UsesColumns |= b.ToLowerInvariant().EndsWith("columns");
            if (schema == "sys" && CatalogViews.Views.Contains("sys_" + b.ToLowerInvariant())) { UsesCatalog = true; return "sys_" + b.ToLowerInvariant(); }
            if ((schema == null || schema == "dbo") && CatalogViews.Views.Contains(b.ToLowerInvariant())) { UsesCatalog = true; return b.ToLowerInvariant(); }
            return (so.DatabaseIdentifier == null ? "" : engine.DbPrefix(so.DatabaseIdentifier.Value)) + Names.Q(b);
        }

        string Function(FunctionCall fc)
        {
            string name = fc.FunctionName.Value, up = name.ToUpperInvariant();
            var args = fc.Parameters.Select(Sql).ToList();
            string distinct = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
            string over = fc.OverClause == null ? "" : " " + Tokens(fc.OverClause);
            if (fc.CallTarget != null || engine.IsUserFunction(name)) return engine.UserFunctionSql(name) + "(" + string.Join(", ", args) + ")";
            switch (up)
            {
                case "ISNULL": name = "ifnull"; break;
                case "DATEADD": case "DATEDIFF":
                    args[0] = "'" + (fc.Parameters[0] is ColumnReferenceExpression cr ? cr.MultiPartIdentifier.Identifiers.Last().Value : Unquote(args[0].Trim('\''))) + "'";
                    break;
                case "GETDATE": return "getdate()";
                case "SUBSTRING": name = "substr"; break;
                case "SCOPE_IDENTITY": return "last_insert_rowid()";
                // A third ROUND argument is dropped here; in SQL Server a nonzero third argument
                // truncates instead of rounding.
                case "ROUND": args = args.Take(2).ToList(); break;
            }
            return name + "(" + distinct + string.Join(", ", args) + ")" + over;
        }

        static bool Numeric(ScalarExpression e) => e switch
        {
            IntegerLiteral or NumericLiteral or RealLiteral or MoneyLiteral => true,
            UnaryExpression u => Numeric(u.Expression),
            ParenthesisExpression p => Numeric(p.Expression),
            BinaryExpression b => b.BinaryExpressionType != BinaryExpressionType.Add || Numeric(b.FirstExpression) && Numeric(b.SecondExpression),
            FunctionCall f => f.CallTarget == null && new[] { "COUNT", "SUM", "DATEDIFF", "YEAR", "MONTH", "DAY", "ABS", "ROUND", "POWER" }.Contains(f.FunctionName.Value.ToUpperInvariant()),
            CastCall c => SqlType.Parse(TypeText(c.DataType))?.Kind is TypeKind.Int or TypeKind.Decimal or TypeKind.Float or TypeKind.Bit,
            _ => false
        };

        string Query(QuerySpecification q)
        {
            // TOP ... PERCENT and WITH TIES throw here, unlike SQL Server, which supports both.
            if (q.TopRowFilter != null && (q.TopRowFilter.Percent || q.TopRowFilter.WithTies)) throw Unsupported(q.TopRowFilter);
            var sb = new StringBuilder("SELECT ");
            if (q.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
            sb.Append(List(q.SelectElements));
            if (q.FromClause != null) sb.Append(" FROM ").Append(List(q.FromClause.TableReferences));
            foreach (var c in new TSqlFragment[] { q.WhereClause, q.GroupByClause, q.HavingClause, q.OrderByClause })
                if (c != null) sb.Append(' ').Append(Sql(c));
            if (q.TopRowFilter != null) sb.Append(" LIMIT ").Append(Sql(q.TopRowFilter.Expression));
            if (q.OffsetClause != null) sb.Append(" LIMIT ").Append(Sql(q.OffsetClause.FetchExpression)).Append(" OFFSET ").Append(Sql(q.OffsetClause.OffsetExpression));
            return sb.ToString();
        }

        string Ctes(WithCtesAndXmlNamespaces w) => w == null ? "" : Sql(w) + " ";

        string Insert(InsertStatement st)
        {
            var s = st.InsertSpecification;
            if (s.Target is not NamedTableReference t) throw Unsupported(s.Target);
            var sb = new StringBuilder(Ctes(st.WithCtesAndXmlNamespaces) + "INSERT INTO " + Sql(t.SchemaObject));
            var twice = s.Columns.Select(c => c.MultiPartIdentifier.Identifiers.Last().Value).GroupBy(Names.Fold).FirstOrDefault(g => g.Count() > 1);
            if (twice != null)
                throw new SqlError(264, "The column name '" + twice.First() + "' is specified more than once in the SET clause or column list of an INSERT. "
                    + "A column cannot be assigned more than one value in the same clause. Modify the clause to make sure that a column is updated only once. "
                    + "If this statement updates or inserts columns into a view, column aliasing can conceal the duplication in your code.");
            if (s.Columns.Count > 0) sb.Append(" (").Append(string.Join(", ", s.Columns.Select(c => Names.Q(c.MultiPartIdentifier.Identifiers.Last().Value)))).Append(')');
            switch (s.InsertSource)
            {
                case ValuesInsertSource v when v.IsDefaultValues: sb.Append(" DEFAULT VALUES"); break;
                case ValuesInsertSource v: sb.Append(" VALUES ").Append(string.Join(", ", v.RowValues.Select(r => "(" + List(r.ColumnValues) + ")"))); break;
                case SelectInsertSource q: sb.Append(' ').Append(Sql(q.Select)); break;
                default: throw Unsupported(s.InsertSource);
            }
            return sb.ToString();
        }

        /// <summary>UPDATE t SET ... FROM t alias JOIN ...: every new value is computed in a subquery over the
        /// T-SQL FROM clause, keyed by the rowid of the target's instance in it.</summary>
        string Update(UpdateStatement st)
        {
            var u = st.UpdateSpecification;
            // UPDATE with TOP or OUTPUT throws here, unlike SQL Server, which supports both;
            // DELETE below does the same.
            if (u.TopRowFilter != null || u.OutputClause != null || u.Target is not NamedTableReference t) throw Unsupported(u);
            var sets = u.SetClauses.Select(c => c is AssignmentSetClause { Variable: null } a ? a : throw Unsupported(c)).ToList();
            string Value(AssignmentSetClause c) => c.AssignmentKind == AssignmentKind.Equals ? Sql(c.NewValue)
                : c.AssignmentKind == AssignmentKind.AddEquals ? "mm_add(" + Sql(c.Column) + ", " + Sql(c.NewValue) + ")"
                : "(" + Sql(c.Column) + " " + Text(c).Split('=')[0].Trim().Last() + " (" + Sql(c.NewValue) + "))";
            string Col(AssignmentSetClause c) => Names.Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value);
            if (u.FromClause == null)
                return Ctes(st.WithCtesAndXmlNamespaces) + "UPDATE " + Sql(t) + " SET " + string.Join(", ", sets.Select(c => Col(c) + " = " + Value(c)))
                    + (u.WhereClause == null ? "" : " " + Sql(u.WhereClause));
            var (inst, table) = Instance(u.FromClause, t);
            var sb = new StringBuilder("SELECT " + inst + ".rowid AS __rid");
            for (int i = 0; i < sets.Count; i++) sb.Append(", ").Append(Value(sets[i])).Append(" AS __v").Append(i);
            sb.Append(" FROM ").Append(List(u.FromClause.TableReferences));
            if (u.WhereClause != null) sb.Append(' ').Append(Sql(u.WhereClause));
            return Ctes(st.WithCtesAndXmlNamespaces) + "UPDATE " + table + " SET " + string.Join(", ", sets.Select((c, i) => Col(c) + " = __u.__v" + i))
                + " FROM (" + sb + ") AS __u WHERE " + table + ".rowid = __u.__rid";
        }

        /// <summary>UPDATE ... SET @v = ..., col = @v (T-SQL evaluates it row by row, left to right): a query of the target's
        /// rowid and each SET item's value in order, mm_set assigning a variable as SQLite computes the row; and the columns set.</summary>
        public (string sql, string table, List<string> cols) UpdateRows(UpdateStatement st, Frame f)
        {
            var u = st.UpdateSpecification;
            if (u.TopRowFilter != null || u.OutputClause != null || u.Target is not NamedTableReference t) throw Unsupported(u);
            var sets = u.SetClauses.Select(c => c is AssignmentSetClause { AssignmentKind: AssignmentKind.Equals } a ? a : throw Unsupported(c)).ToList();
            rowVars = f;
            try
            {
                var (inst, table) = u.FromClause == null ? (Sql(t.SchemaObject), Sql(t.SchemaObject)) : Instance(u.FromClause, t);
                var sb = new StringBuilder("SELECT " + inst + ".rowid");
                foreach (var c in sets) sb.Append(", ").Append(c.Variable == null ? Sql(c.NewValue) : "mm_set('" + Var(c.Variable.Name) + "', " + Sql(c.NewValue) + ")");
                sb.Append(" FROM ").Append(u.FromClause == null ? Sql(t) : List(u.FromClause.TableReferences));
                if (u.WhereClause != null) sb.Append(' ').Append(Sql(u.WhereClause));
                return (Ctes(st.WithCtesAndXmlNamespaces) + sb, table, sets.Select(c => c.Column?.MultiPartIdentifier.Identifiers.Last().Value).ToList());
            }
            finally { rowVars = null; }
        }

        string Delete(DeleteStatement st)
        {
            var d = st.DeleteSpecification;
            if (d.TopRowFilter != null || d.OutputClause != null || d.Target is not NamedTableReference t) throw Unsupported(d);
            if (d.FromClause == null)
                return Ctes(st.WithCtesAndXmlNamespaces) + "DELETE FROM " + Sql(t) + (d.WhereClause == null ? "" : " " + Sql(d.WhereClause));
            var (inst, table) = Instance(d.FromClause, t);
            return Ctes(st.WithCtesAndXmlNamespaces) + "DELETE FROM " + table + " WHERE rowid IN (SELECT " + inst + ".rowid FROM "
                + List(d.FromClause.TableReferences) + (d.WhereClause == null ? "" : " " + Sql(d.WhereClause)) + ")";
        }

        /// <summary>The target of UPDATE/DELETE ... FROM: its name or alias in the FROM clause, and the table.</summary>
        (string inst, string table) Instance(FromClause from, NamedTableReference target)
        {
            string name = target.SchemaObject.BaseIdentifier.Value;
            var all = new List<NamedTableReference>();
            void Walk(TableReference r)
            {
                switch (r)
                {
                    case NamedTableReference n: all.Add(n); break;
                    case JoinTableReference j: Walk(j.FirstTableReference); Walk(j.SecondTableReference); break;
                    case JoinParenthesisTableReference p: Walk(p.Join); break;
                }
            }
            foreach (var r in from.TableReferences) Walk(r);
            bool Same(string a, string b) => Names.Fold(a) == Names.Fold(b);
            var hit = all.FirstOrDefault(n => n.Alias != null && Same(n.Alias.Value, name))
                ?? all.FirstOrDefault(n => n.Alias == null && Same(n.SchemaObject.BaseIdentifier.Value, name))
                ?? all.FirstOrDefault(n => Same(n.SchemaObject.BaseIdentifier.Value, name));
            if (hit == null) return (Sql(target.SchemaObject), Sql(target.SchemaObject));
            return (hit.Alias != null ? Names.Q(hit.Alias.Value) : Sql(hit.SchemaObject), Sql(hit.SchemaObject));
        }

        // ---- DDL ----

        public string CreateTable(CreateTableStatement ct)
        {
            var d = ct.Definition;
            var identity = d.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null);
            var parts = new List<string>();
            var tableLevel = new List<string>();
            foreach (var c in d.ColumnDefinitions) parts.Add(Column(c, c == identity, tableLevel));
            parts.AddRange(tableLevel);
            foreach (var tc in d.TableConstraints)
            {
                if (tc is UniqueConstraintDefinition u && identity != null && u.Columns.Count == 1
                    && Names.Fold(u.Columns[0].Column.MultiPartIdentifier.Identifiers.Last().Value) == Names.Fold(identity.ColumnIdentifier.Value)) continue;
                var s = Constraint(tc, identity != null);
                if (s != null) parts.Add(s);
            }
            string name = ct.SchemaObjectName.BaseIdentifier.Value;
            return "CREATE " + (name.StartsWith("#") ? "TEMP " : "") + "TABLE " + Sql(ct.SchemaObjectName) + " (" + string.Join(", ", parts) + ")";
        }

        /// <summary>A column definition; the IDENTITY column becomes SQLite's INTEGER PRIMARY KEY AUTOINCREMENT.
        /// Constraints written after a column but naming their own columns go to tableLevel.</summary>
        public string Column(ColumnDefinition c, bool identity, List<string> tableLevel = null)
        {
            var sb = new StringBuilder(Names.Q(c.ColumnIdentifier.Value));
            if (c.ComputedColumnExpression != null) return sb + " AS (" + Sql(c.ComputedColumnExpression) + ")";
            // The IDENTITY seed and increment are ignored, so numbering starts at 1 and steps by
            // 1, and the column becomes the primary key; SQL Server honours IDENTITY(seed,
            // increment) and doesn't make the column a key.
            if (identity) return sb + " INTEGER PRIMARY KEY AUTOINCREMENT";
            var type = TypeText(c.DataType);
            var t = SqlType.Parse(type);
            sb.Append(' ').Append(t?.ToString() ?? type);
            // Gives rowversion random bytes once, at insert; SQL Server gives an increasing
            // database-wide value that changes on every update of the row.
            if (t != null && (t.Name == "timestamp" || t.Name == "rowversion")) return sb + " DEFAULT (randomblob(8))";
            foreach (var k in c.Constraints)
            {
                if (k is NullableConstraintDefinition n) { if (!n.Nullable) sb.Append(" NOT NULL"); }
                else if (k is UniqueConstraintDefinition { Columns.Count: > 0 } or ForeignKeyConstraintDefinition { Columns.Count: > 0 }) tableLevel?.Add(Constraint(k, false));
                else { var s = Constraint(k, false); if (s != null) sb.Append(' ').Append(s); }
            }
            if (c.DefaultConstraint != null) sb.Append(" DEFAULT (").Append(Sql(c.DefaultConstraint.Expression)).Append(')');
            if (t?.Kind == TypeKind.String) sb.Append(" COLLATE MMCI");
            return sb.ToString();
        }

        string Cols(IEnumerable<ColumnWithSortOrder> cols) => string.Join(", ", cols.Select(c => Names.Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value)));
        string Cols(IEnumerable<Identifier> cols) => string.Join(", ", cols.Select(c => Names.Q(c.Value)));

        string Constraint(ConstraintDefinition k, bool hasIdentity)
        {
            string name = k.ConstraintIdentifier == null ? "" : "CONSTRAINT " + Names.Q(k.ConstraintIdentifier.Value) + " ";
            switch (k)
            {
                case UniqueConstraintDefinition u:
                    return name + (u.IsPrimaryKey && !hasIdentity ? "PRIMARY KEY" : "UNIQUE") + (u.Columns.Count == 0 ? "" : " (" + Cols(u.Columns) + ")");
                case ForeignKeyConstraintDefinition f:
                    return name + (f.Columns.Count == 0 ? "" : "FOREIGN KEY (" + Cols(f.Columns) + ") ") + "REFERENCES " + Sql(f.ReferenceTableName)
                        + (f.ReferencedTableColumns.Count == 0 ? "" : " (" + Cols(f.ReferencedTableColumns) + ")")
                        + Action(" ON DELETE ", f.DeleteAction) + Action(" ON UPDATE ", f.UpdateAction);
                case CheckConstraintDefinition ch: return name + "CHECK (" + Sql(ch.CheckCondition) + ")";
                default: return null;
            }
        }

        static string Action(string on, DeleteUpdateAction a) => a switch
        {
            DeleteUpdateAction.Cascade => on + "CASCADE", DeleteUpdateAction.SetNull => on + "SET NULL", DeleteUpdateAction.SetDefault => on + "SET DEFAULT", _ => ""
        };

        public string ForeignKey(ForeignKeyConstraintDefinition f) => Constraint(f, false);

        public string CreateIndex(CreateIndexStatement ci) =>
            "CREATE " + (ci.Unique ? "UNIQUE " : "") + "INDEX " + Names.Q(ci.Name.Value) + " ON " + Sql(ci.OnName) + " ("
            + string.Join(", ", ci.Columns.Select(c => Names.Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : ""))) + ")";

        public string CreateView(ViewStatementBody v) =>
            "CREATE VIEW " + Sql(v.SchemaObjectName) + (v.Columns.Count == 0 ? "" : " (" + Cols(v.Columns) + ")") + " AS " + Sql(v.SelectStatement);

        // ---- result types ----

        /// <summary>SQL Server types of a query's columns, where the text tells them (CAST, literals, functions).
        /// Index i holds the type of column i counted from the front, or from the back after a '*'.</summary>
        public (SqlType[] front, SqlType[] back) ResultTypes(QueryExpression q, Frame frame)
        {
            while (q is BinaryQueryExpression b) q = b.FirstQueryExpression;
            while (q is QueryParenthesisExpression p) q = p.QueryExpression;
            if (q is not QuerySpecification s) return (new SqlType[0], new SqlType[0]);
            var els = s.SelectElements;
            int star = els.ToList().FindIndex(e => e is SelectStarExpression), last = els.ToList().FindLastIndex(e => e is SelectStarExpression);
            SqlType T(SelectElement e) => e is SelectScalarExpression se ? TypeOf(se.Expression, frame) : null;
            if (star < 0) return (els.Select(T).ToArray(), new SqlType[0]);
            return (els.Take(star).Select(T).ToArray(), els.Skip(last + 1).Select(T).ToArray());
        }

        static int Rank(SqlType t) => t == null ? -1 : t.Kind switch
        {
            TypeKind.DateTime => 6, TypeKind.Float => 5, TypeKind.Decimal => 4, TypeKind.Int => t.Size == 8 ? 3 : 2, TypeKind.Bit => 1, _ => 0
        };

        /// <summary>The type of several branches (CASE, COALESCE): unknown if any branch but NULL is unknown.</summary>
        SqlType Max(IEnumerable<ScalarExpression> es, Frame frame)
        {
            var ts = es.Where(e => e != null && e is not NullLiteral).Select(e => TypeOf(e, frame)).ToList();
            return ts.Count == 0 || ts.Contains(null) ? null : ts.OrderByDescending(Rank).First();
        }

        public SqlType TypeOf(ScalarExpression e, Frame frame)
        {
            switch (e)
            {
                case CastCall c: return SqlType.Parse(TypeText(c.DataType));
                case ConvertCall c: return SqlType.Parse(TypeText(c.DataType));
                // A literal above int's range is typed bigint here; SQL Server types such a
                // literal as numeric, for example numeric(10,0) for 2147483648.
                case IntegerLiteral i: return long.TryParse(i.Value, out var v) && v <= int.MaxValue ? SqlType.Int : SqlType.BigInt;
                case NumericLiteral n:
                    {
                        var parts = n.Value.Split('.');
                        int scale = parts.Length > 1 ? parts[1].Length : 0;
                        return SqlType.Parse("decimal(" + Math.Max(1, parts[0].TrimStart('-').Length + scale) + "," + scale + ")");
                    }
                case RealLiteral: return SqlType.Float;
                // Every string literal is typed nvarchar here; SQL Server types a plain '...'
                // literal as varchar and only N'...' as nvarchar.
                case StringLiteral: return SqlType.NVarChar;
                case ParenthesisExpression p: return TypeOf(p.Expression, frame);
                case UnaryExpression u: return TypeOf(u.Expression, frame);
                case VariableReference vr: return frame?.TypeOf(vr.Name);
                case GlobalVariableExpression g: return g.Name.ToUpperInvariant() == "@@IDENTITY" ? SqlType.Parse("numeric(38,0)") : SqlType.Int;
                case ColumnReferenceExpression c when c.ColumnType == ColumnType.Regular: return engine.ColumnType(Tables, c.MultiPartIdentifier.Identifiers.Last().Value);
                case CoalesceExpression c: return Max(c.Expressions, frame);
                case NullIfExpression n: return TypeOf(n.FirstExpression, frame);
                case SearchedCaseExpression sc: return Max(sc.WhenClauses.Select(w => w.ThenExpression).Append(sc.ElseExpression), frame);
                case SimpleCaseExpression sc: return Max(sc.WhenClauses.Select(w => w.ThenExpression).Append(sc.ElseExpression), frame);
                case LeftFunctionCall or RightFunctionCall: return SqlType.NVarChar;
                case ScalarSubquery sq: { var (f, _) = ResultTypes(sq.QueryExpression, frame); return f.Length == 1 ? f[0] : null; }
                case BinaryExpression b:
                    {
                        SqlType l = TypeOf(b.FirstExpression, frame), r = TypeOf(b.SecondExpression, frame);
                        if (l == null || r == null) return null;
                        if (l.Kind == TypeKind.String && r.Kind == TypeKind.String) return b.BinaryExpressionType == BinaryExpressionType.Add ? SqlType.NVarChar : null;
                        var m = Rank(l) >= Rank(r) ? l : r;
                        // Gives decimal results precision 38 and a scale equal to the sum of the
                        // scales (at least 6 for division). SQL Server works out precision and
                        // scale per operator: decimal(5,2) + decimal(5,2) is decimal(6,2) there
                        // but decimal(38,4) here.
                        if (m.Kind == TypeKind.Decimal) return SqlType.Parse("decimal(38," + Math.Max(l.Scale + r.Scale, b.BinaryExpressionType == BinaryExpressionType.Divide ? 6 : 0) + ")");
                        return m.Kind == TypeKind.Bit ? SqlType.Int : m;
                    }
                case FunctionCall f:
                    {
                        if (f.CallTarget != null || engine.IsUserFunction(f.FunctionName.Value)) return engine.UserFunctionType(f.FunctionName.Value);
                        SqlType A(int i) => f.Parameters.Count > i ? TypeOf(f.Parameters[i], frame) : null;
                        switch (f.FunctionName.Value.ToUpperInvariant())
                        {
                            case "COUNT": case "DATEDIFF": case "YEAR": case "MONTH": case "DAY": return SqlType.Int;
                            case "SCOPE_IDENTITY": return SqlType.Parse("numeric(38,0)");
                            case "ROW_NUMBER": return SqlType.BigInt;
                            case "GETDATE": case "DATEADD": return SqlType.DateTime;
                            case "ISNULL": return A(0);
                            case "MAX": case "MIN": case "SUM": case "ABS": case "ROUND": return A(0);
                            // POWER is always typed float here; SQL Server returns the first
                            // argument's type, so POWER(2, 3) is int and POWER(2, -2) gives 0.
                            case "POWER": return SqlType.Float;
                            case "SUBSTRING": case "REPLACE": case "LTRIM": case "RTRIM": case "OBJECT_NAME": return SqlType.NVarChar;
                            case "OBJECT_ID": return SqlType.Int;
                        }
                        return null;
                    }
            }
            return null;
        }
    }
}
