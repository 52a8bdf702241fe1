/*
 * Defines search conditions that each yield an SQL filter fragment through getSql and a display
 * title through getタイトル, all deriving from mm50検索条件Base. mm50検索条件_3条件 joins up to three child
 * conditions with and/or and skips empty ones. The year-comparison, difference, saved, standard,
 * legacy and classification conditions build or look up their fragment on demand. The reference
 * classes store only a title or an enum name, and resolve the real condition each time getSql
 * runs. The KnownType lists let DataContract serialization restore the concrete child types behind
 * mm50検索条件Base fields.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;

using mm70toolbox項目条件;

using Norrevo.Multimarker.Utils.mm50filter;


namespace mm70toolbox検索条件
{
    /// <summary>
    /// Holds exactly three child slots and two operators: 演算子[0] joins slots 0 and 1, and 演算子[1]
    /// joins that result with slot 2. A null slot counts as an empty condition.
    /// </summary>
    [DataContract(Namespace = "multimarker")]
    [KnownType(typeof(mm50検索条件_項目))]
    [KnownType(typeof(mm50検索条件_項目_男女別))]
    [KnownType(typeof(mm50検索条件_項目_採血時間付き))]
    [KnownType(typeof(mm50検索条件_範囲))]
    [KnownType(typeof(mm50検索条件_差分_昨年度))]
    [KnownType(typeof(mm50検索条件_マイ条件参照))]
    [KnownType(typeof(mm50検索条件_標準条件参照))]
    [KnownType(typeof(mm50検索条件_旧条件))]
    public class mm50検索条件_3条件 : mm50検索条件Base
    {
        /// <summary>
        /// Builds a new list from diOp論理 on each read, so callers cannot change the shared
        /// dictionary through it.
        /// </summary>
        internal static List<mmOp論理> lstOp論理
        {
            get { return diOp論理.Values.ToList(); }
        }

        [DataMember]
        internal mm50検索条件Base[] 条件
        {
            get;
            set;
        }
        [DataMember]
        internal mmOp論理_e[] 演算子
        {
            get;
            set;
        }
        /// <summary>
        /// Used for deserialization: all three slots start null and both operators take the enum
        /// default, so getSql and getタイトル throw until 条件 is filled in.
        /// </summary>
        public mm50検索条件_3条件()
        {
            条件 = new mm50検索条件Base[3];
            演算子 = new mmOp論理_e[2];
        }
        /// <summary>
        /// Any one non-null condition is enough; the null slots are dropped when the expression is
        /// built.
        /// </summary>
        public mm50検索条件_3条件(mm50検索条件Base cn1, mmOp論理_e op1, mm50検索条件Base cn2, mmOp論理_e op2, mm50検索条件Base cn3)
        {
            if (cn1 == null && cn2 == null && cn3 == null) { throw new ApplicationException("条件を入力してください"); }

            条件 = new mm50検索条件Base[] { cn1, cn2, cn3 };
            演算子 = new mmOp論理_e[] { op1, op2 };
        }
        public override string getSql()
        {
            // Null slots become "" so that sql論理式 can drop them. For example, ["A", "", "C"] with
            // And then Or gives "A", then "((A) or (C))".
            var sqls = 条件.Select(cn => cn == null ? "" : cn.getSql()).ToList();
            var s = sql論理式(演算子[0], sqls[0], sqls[1]);
            s = sql論理式(演算子[1], s, sqls[2]);

            // Reached when every child produced an empty string, including the case where all
            // slots are null.
            if (s == "") { throw new Exception("条件が設定されていません"); }
            return s;
        }
        /// <summary>
        /// Pairs an operator enum with its Japanese label and its SQL keyword for display lists.
        /// </summary>
        internal class mmOp論理
        {
            internal mmOp論理(mmOp論理_e id, string title, string sqlOp)
            {
                this.id = id;
                this.title = title;
                this.sql = sqlOp;
            }
            public mmOp論理_e id { get; set; }
            public string sql { get; set; }
            public string title { get; set; }
        }
        internal static readonly Dictionary<mmOp論理_e, mmOp論理> diOp論理 = new Dictionary<mmOp論理_e, mmOp論理>
        {
            { mmOp論理_e.mmOpAnd, new mmOp論理(mmOp論理_e.mmOpAnd ,"かつ", "and") },
            { mmOp論理_e.mmOpOr , new mmOp論理(mmOp論理_e.mmOpOr ,"または", "or" ) },
        };
        /// <summary>
        /// Drops an empty operand and returns the other one unchanged, so the operator is ignored
        /// unless both operands are non-empty. An or is wrapped in double parentheses so it binds
        /// correctly when it is later and-ed. An and is left bare because and binds tighter than or
        /// in SQL.
        /// </summary>
        private string sql論理式(mmOp論理_e op, string e1, string e2)
        {
            string rv;
            if (e1 == "" && e2 == "") { rv = ""; }
            else if (e1 == "") { rv = e2; }
            else if (e2 == "") { rv = e1; }
            else
            {
                // Any enum value other than and/or throws, even though only those two appear in
                // diOp論理.
                switch (op)
                {
                    case mmOp論理_e.mmOpOr:
                        rv = "((" + e1 + ") or (" + e2 + "))";
                        break;
                    case mmOp論理_e.mmOpAnd:
                        rv = e1 + " and " + e2;
                        break;
                    default:
                        throw new Exception("条件式にand/or以外の演算子が指定されています");
                }
            }
            return rv;
        }
        /// <summary>
        /// <<< の左に表示するタイトル
        /// </summary>
        public override string getタイトル()
        {
            // Reuses the SQL combiner on titles, so the displayed text contains the SQL keywords
            // and/or and the same parentheses, not the かつ/または labels.
            var titles = 条件.Select(cn => cn == null ? "" : cn.getタイトル()).ToList();
            var rv = sql論理式(演算子[0], titles[0], titles[1]);
            rv = sql論理式(演算子[1], rv, titles[2]);

            if (rv == "") { throw new ApplicationException("条件が設定されていません"); }
            return rv;
        }
    }


    //-------------
    // 複数条件（on,in) -- フィルター活用
    //-------------
    internal class mm50検索条件_フィルタ : mm50検索条件Base
    {
        /// <summary>
        /// The wrapped item condition supplies both the SQL and the title unchanged.
        /// </summary>
        mm70toolbox項目条件.mm50項目条件 条件;
        internal mm50検索条件_フィルタ(mm70toolbox項目条件.mm50項目条件 cn)
        {
            条件 = cn;
        }
        public override string getSql()
        {
            return 条件.getSql();
        }

        public override string getタイトル()
        {
            return 条件.getタイトル();
        }
    }

//-------------
// 経年条件　
//-------------
internal class mm50検索条件_経年比較 : mm50検索条件Base
    {
        mm50検索条件Base 条件1; // 括弧は入っていること
        mm50検索条件Base 条件2;
        DateTime yy1, yy2;
        /// <summary>
        /// Only the Year part of each DateTime is used.
        /// </summary>
        internal mm50検索条件_経年比較(DateTime yy1, mm50検索条件Base cn1, DateTime yy2, mm50検索条件Base cn2)
        {
            this.yy1 = yy1; this.yy2 = yy2; 条件1 = cn1; 条件2 = cn2;
        }

        public override string getSql()
        {
            // Selects persons who matched 条件1 in year yy1 and also matched 条件2 in year yy2, by
            // intersecting two [個人番号] sets. The {table_共通} placeholder is not substituted here, so
            // the returned text still contains it.
            var sql3軸表sql =
@"
{sql個人識別} in ( 
    select {sql個人識別} from [{table_共通}] mm where [年度] = {yy1} and ({sql条件1})
    intersect
    select {sql個人識別} from [{table_共通}] mm where [年度] = {yy2} and ({sql条件2})
)
";
            sql3軸表sql = sql3軸表sql
                .Replace("{sql個人識別}", "[個人番号]")
                .Replace("{sql条件1}", 条件1.getSql())
                .Replace("{sql条件2}", 条件2.getSql())
                .Replace("{yy1}", yy1.Year.ToString())
                .Replace("{yy2}", yy2.Year.ToString())
                ;
            return sql3軸表sql;
        }
        /// <summary>
        /// 3軸表の表示を作る際に集計項目として使用する
        /// </summary>
        internal Dictionary<int, string> get経年条件()
        {
            // Keyed by year; if yy1 and yy2 fall in the same year, the second Add throws
            // ArgumentException for the duplicate key.
            var rv = new Dictionary<int, string>();
            if (条件1 != null) { rv.Add(yy1.Year, 条件1.getSql()); }
            if (条件2 != null) { rv.Add(yy2.Year, 条件2.getSql()); }
            return rv;
        }
    }

//-------------
// 過去に一度 -- 複数条件（on,in) -- フィルター活用
//-------------
internal class mm50検索条件_過去に一度 : mm50検索条件Base
    {
        mm50検索条件Base 条件1; // 括弧は入っていること
        DateTime yy1, yy2;
        /// <summary>
        /// Only the Year parts of yy1 and yy2 are used, as the inclusive bounds of the year range.
        /// </summary>
        internal mm50検索条件_過去に一度(DateTime yy1, DateTime yy2, mm50検索条件Base cn)
        {
            this.yy1 = yy1; this.yy2 = yy2; 条件1 = cn;
        }

        public override string getSql()
        {
            // Selects persons with at least one row where [健診回数] = 1, whose [年度] lies in yy1..yy2
            // inclusive (SQL between), and which satisfies the condition.
            var sql3軸表sql =
@"
{sql個人識別} in ( 
    select distinct {sql個人識別} from [{table_共通}] where [健診回数] = 1 and ([年度] between {yy1} and {yy2}) and ({sql条件})
)
";
            sql3軸表sql = sql3軸表sql
                .Replace("{sql個人識別}", "[個人番号]")
                .Replace("{sql条件}", 条件1.getSql())
                .Replace("{yy1}", yy1.Year.ToString())
                .Replace("{yy2}", yy2.Year.ToString())
                ;
            return sql3軸表sql;
        }
        /// <summary>
        /// 3軸表の表示を作る際に集計項目として使用する
        /// </summary>
        internal Dictionary<int, string> get経年条件()
        {
            // Returns only one entry, keyed by the start year yy1, even though the SQL covers the
            // whole range.
            var rv = new Dictionary<int, string>();
            if (条件1 != null) { rv.Add(yy1.Year, 条件1.getSql()); }
            return rv;
        }
    }


    //------------------------------------
    // 差分
    //------------------------------------
    [DataContract(Namespace = "multimarker")]
    internal class mm50検索条件_差分_昨年度 : mm50検索条件Base
    {
        internal enum mmOp_e { mm以上増加, mm以上減少, mm未満増減 }
        /// <summary>
        /// Lists increase, within-range, decrease, which differs from the enum's declaration order.
        /// </summary>
        internal static List<KeyValuePair<mmOp_e, string>> lstOps = new List<KeyValuePair<mmOp_e,string>>
        {
            new KeyValuePair<mmOp_e, string>(mmOp_e.mm以上増加, "以上の増加"),
            new KeyValuePair<mmOp_e, string>(mmOp_e.mm未満増減, "未満の増減"),
            new KeyValuePair<mmOp_e, string>(mmOp_e.mm以上減少, "以上の減少"),
        };

        [DataMember] internal string 列名;
        [DataMember] internal mmOp_e Op;
        /// <summary>
        /// Written into the SQL text through its ToString. In percent mode it must also convert
        /// with Convert.ToDecimal.
        /// </summary>
        [DataMember] internal object 差分値;
        [DataMember] internal bool is割合;

        /// <summary>
        /// Names the matching column holding last year's value; for example, 列名 "BMI" gives
        /// "昨年度_BMI".
        /// </summary>
        private string 列名_昨年度
        {
            get { return "昨年度_" + 列名; }
        }
        internal mm50検索条件_差分_昨年度(string col, mmOp_e op, object v1, bool isPercent)
        {
            列名 = col; Op = op; 差分値 = v1;
            is割合 = isPercent;
        }
        public override string getSql()
        {
            string sql;
            if (is割合)
            {
                // Converts a percentage to a ratio. For example, 10 becomes 0.1, so an increase
                // reads "[BMI] - [昨年度_BMI] >= [昨年度_BMI] * 0.1", which is relative to last year's
                // value.
                var Percent = Convert.ToDecimal(差分値) / 100M;
                switch (Op)
                {
                    case mmOp_e.mm以上増加:  // 以下sqlに「:」は使えない
                        sql = string.Format("[{1}] - [{0}] >= [{0}] * {2}", 列名_昨年度, 列名, Percent);
                        break;

                    case mmOp_e.mm以上減少:
                        sql = string.Format("[{0}] - [{1}] >= [{0}] * {2}", 列名_昨年度, 列名, Percent);
                        break;

                    case mmOp_e.mm未満増減:
                        // The change in either direction must be strictly less than the threshold,
                        // measured with abs.
                        sql = string.Format("abs([{0}] - [{1}]) < [{0}] * {2}", 列名_昨年度, 列名, Percent);
                        break;

                    default:
                        throw new ApplicationException("条件の指定がされていません");
                }
                return sql;
            }
            else
            {
                switch (Op)
                {
                    case mmOp_e.mm以上増加:  // 以下sqlに「:」は使えない
                        // Absolute mode compares the raw difference with 差分値 itself. For example,
                        // 2 gives "[BMI] - [昨年度_BMI] >= 2".
                        sql = string.Format("[{1}] - [{0}] >= {2}", 列名_昨年度, 列名, 差分値);
                        break;

                    case mmOp_e.mm以上減少:
                        sql = string.Format("[{0}] - [{1}] >= {2}", 列名_昨年度, 列名, 差分値);
                        break;

                    case mmOp_e.mm未満増減:
                        sql = string.Format("abs([{0}] - [{1}]) < {2}", 列名_昨年度, 列名, 差分値);
                        break;

                    default:
                        throw new ApplicationException("条件の指定がされていません");
                }
                return sql;
            }
        }

        public override string getタイトル()
        {
            // An undefined Op leaves the suffix empty here, whereas getSql throws for it.
            var Op文字 = "";
            switch (Op)
            {
                case mmOp_e.mm以上増加: Op文字 = "以上の増加"; break;
                case mmOp_e.mm以上減少: Op文字 = "以上の減少"; break;
                case mmOp_e.mm未満増減: Op文字 = "未満の増減"; break;
            }
            // Index {1} is filled with "" and never referenced. For example, BMI, 2, absolute mode
            // and an increase give "差分：[BMI]が昨年度から2以上の増加".
            var title = string.Format("差分：[{0}]が昨年度から{2}{3}{4}"
                , 列名, "", 差分値, (is割合 ? "%" : ""), Op文字);
            return title;
        }
    }


//-------------
// mmマイ条件
//-------------
[DataContract(Namespace = "multimarker")]
    [KnownType(typeof(mm50検索条件_3条件))]
    public class mm50検索条件_マイ条件 : mm50検索条件Base
    {
        [DataMember]
        internal string Title
        {
            get;set;
        }
        [DataMember]
        internal string Desc
        {
            get; set;
        }
        [DataMember]
        internal mm50検索条件Base mm条件
        {
            get;
            set;
        }
        /// <summary>
        /// Stores a named, described copy of any condition. Its title is the user-given Title, not
        /// a title composed from the inner condition.
        /// </summary>
        internal mm50検索条件_マイ条件(mm50検索条件Base scn, string title, string desc)
        {
            Title = title; Desc = desc; mm条件 = scn;
        }
        public override string getSql()
        {
            return mm条件.getSql();
        }
        public override string getタイトル()
        {
            return Title;
        }
    }
    /// <summary>
    /// Serializes only the title, so the saved condition is looked up by name each time instead of
    /// being embedded.
    /// </summary>
    [DataContract(Namespace = "multimarker")]
    public class mm50検索条件_マイ条件参照 : mm50検索条件Base
    {
        [DataMember]
        internal string Title
        {
            get; set;
        }
        internal mm50検索条件_マイ条件参照(mm50検索条件_マイ条件 myCn)
        {
            Title = myCn.Title;
        }
        public override string getSql()
        {
            // Matches on Title at call time and takes the first match. If the saved condition is
            // renamed or removed, getSql throws instead of returning stale SQL.
            var cn = mmEngマイ条件.条件一覧.FirstOrDefault(cn2 => cn2.Title == Title);
            if (cn == null) throw new Exception($"マイ条件「{Title}」が見つかりません。");
            return cn.getSql();
        }

        public override string getタイトル()
        {
            return Title;
        }
    }

    //-------------
    // mm標準条件
    //-------------
    public class mm50検索条件_標準条件 : mm50検索条件Base
    {
        internal mmEng標準条件.mm標準条件_e 名前
        {
            get; set;
        }
        private string Sql
        {
            get; set;
        }
        /// <summary>
        /// The SQL is fixed when the object is built and returned as is. The orderByColumn argument
        /// is not stored.
        /// </summary>
        internal mm50検索条件_標準条件(mmEng標準条件.mm標準条件_e name, string sql, string orderByColumn = "")
        {
            名前 = name;
            Sql = sql;
        }
        public override string getSql()
        {
            return Sql;
        }

        public override string getタイトル()
        {
            return 名前.ToString();
        }
    }

    /// <summary>
    /// Serializes only the enum name, and resolves the current standard condition through
    /// mmEng標準条件.get条件 on every getSql.
    /// </summary>
    [DataContract(Namespace = "multimarker")]
    public class mm50検索条件_標準条件参照 : mm50検索条件Base
    {
        [DataMember]
        internal mmEng標準条件.mm標準条件_e 名前
        {
            get; set;
        }

        internal mm50検索条件_標準条件参照(mmEng標準条件.mm標準条件_e name)
        {
            名前 = name;
        }
        public override string getSql()
        {
            // A null result from the lookup becomes an exception naming the missing condition.
            var cn = mmEng標準条件.get条件(名前);
            if (cn == null) throw new Exception($"標準条件「{名前.ToString()}」が見つかりません。");
            return cn.getSql();
        }
        public override string getタイトル()
        {
            return 名前.ToString();
        }
    }

    //-------------
    // 旧条件
    //-------------
    [DataContract(Namespace = "multimarker")]
    public class mm50検索条件_旧条件 : mm50検索条件Base
    {
        /// <summary>
        /// Keeps the title and raw SQL text exactly as given, and returns them unchanged without
        /// rebuilding anything.
        /// </summary>
        [DataMember]
        internal string Title { get; set; }
        [DataMember]
        internal string Sql { get; set; }
        internal mm50検索条件_旧条件(string title, string sql)
        {
            Title = title;
            Sql = sql;
        }
        public override string getSql()
        {
            return Sql;
        }
        public override string getタイトル()
        {
            return Title;
        }
    }

    //-------------------------------
    // 分類
    //-------------------------------
    internal class mm50検索条件_分類 : mm50検索条件Base
    {
        /// <summary>
        /// Built from the organization passed to the constructor, and used to find the column name
        /// for the female sex condition.
        /// </summary>
        Norrevo.Multimarker.mm50Colums.mm列情報一覧 mmCols;
        internal List<mm分類項目> lst性別条件
        {
            get;private set;
        }
        internal mm50検索条件_分類(mm50simple.mm団体 dn)
        {
            mmCols = new Norrevo.Multimarker.mm50Colums.mm列情報一覧(dn);
            // Looks up the sex column's metadata; its 列名 becomes the female condition's column.
            var v = mmCols.列情報.列一覧_共通ビュー["個人_性別"];
            // Each entry's list position must equal its id, because xGet条件一覧 indexes this list
            // directly with 性別.
            lst性別条件 = new List<mm分類項目>()
            {
                new mm分類項目{ id=0, title="（すべて）", 条件 = null },
                new mm分類項目{ id=1, title="男性" , 条件 = new mm70toolbox項目条件.mm50項目条件_数値("個人_性別", mm70toolbox項目条件.mm50項目条件.mmOp_e.mm等号, 1 ) },
                new mm分類項目{ id=2, title="女性" , 条件 = new mm70toolbox項目条件.mm50項目条件_数値(){ ColumnName = v.列名, Op= mm70toolbox項目条件.mm50項目条件.mmOp_e.mm等号, v1=2 } },
            };
        }
        /// <summary>
        /// A static variant that carries ready-made SQL strings instead of item conditions; "1=1"
        /// always matches, so id 0 means no sex filter.
        /// </summary>
        static internal List<mm分類項目> lst性別分類条件 = new List<mm分類項目>(){
                new mm分類項目{ id=0, title="すべて", 条件= null    , sql= "1=1"
                },
                new mm分類項目{ id=1, title="男性" , 条件= null    , sql="[個人_性別] = 1"
                },
                new mm分類項目{ id=2, title="女性" , 条件= null    , sql="[個人_性別] = 2"
                },
            };

        internal class mm分類項目
        {
            internal string sql;
            public int id { get; set; }
            public string title { get; set; }
            internal mm70toolbox項目条件.mm50項目条件 条件 { get; set; }
        }

        //-------------------
        // プロパティ
        //-------------------
        internal int 性別
        {
            // 0 or any value ≤ 0 means no sex filter. 1 and 2 index lst性別条件, and any value above 2
            // makes the list indexer throw.
            set; get;
        }
        internal mm名前付き条件 年代分類
        {
            set; get;
        }
        internal mm名前付き条件 個人分類１
        {
            set; get;
        }
        internal mm名前付き条件 個人分類２
        {
            set; get;
        }
        internal mm名前付き条件 個人分類３
        {
            set; get;
        }
        internal mm名前付き条件 階層化
        {
            set; get;
        }
        internal mm名前付き条件 受診勧奨
        {
            set; get;
        }
        internal mm名前付き条件 メタボ判定
        {
            set; get;
        }
        internal mm名前付き条件 保健指導_昨年度実施
        {
            set; get;
        }

        //-------------------
        // 個別メソッド
        //-------------------
        public override string getSql()
        {
            string sql = "";

            // The pieces are joined with " and " without extra parentheses, so each piece must
            // already be safe to and together. With no active conditions the result is "".
            var lst = xGet条件一覧();
            sql = string.Join(" and "
                , lst.Select(cn => cn.getSql()).ToArray()
                );
            return sql;
        }
        public override string getタイトル()
        {
            // Uses the same pieces as getSql, so titles line up one-to-one with the SQL fragments.
            var lst = xGet条件一覧();
            var rv = string.Join(" AND "
                , lst.Select(cn => cn.getタイトル()).ToArray()
                );
            return rv;
        }
        /// <summary>
        /// Gathers the active filters in a fixed order: sex first, then the eight named conditions
        /// in the order listed.
        /// </summary>
        private List<mm70toolbox項目条件.mm50項目条件> xGet条件一覧()
        {
            var lst = new List<mm70toolbox項目条件.mm50項目条件>();

            if (性別 > 0)
            {
                lst.Add(lst性別条件[性別].条件);
            }
            // Any of these properties may be null; unset or empty ones are skipped in the loop
            // below.
            var lst2 = new List<mm名前付き条件> { 年代分類, 個人分類１, 個人分類２, 個人分類３, 階層化, 受診勧奨, メタボ判定, 保健指導_昨年度実施 };
            foreach (var cn in lst2)
            {
                if (cn != null && cn.Sql != "")
                {
                    // Wraps the named condition's raw Sql and Title in an item condition so every
                    // piece exposes the same getSql/getタイトル pair.
                    lst.Add(new mm70toolbox項目条件.mm50項目条件_SQL(cn.Sql, cn.Title));
                }
            }
            return lst;
        }
    }
}
