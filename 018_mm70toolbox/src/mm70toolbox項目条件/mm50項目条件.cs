/*
 * Describes one data-item condition as a column, an operator and up to two values. It renders that
 * condition both as a SQL WHERE fragment and as a Japanese display title. getSql and getタイトル
 * dispatch on Op in the base class. Most subclasses change only how a value is written into SQL
 * (sql値) or shown (表示値); the string and raw-SQL subclasses override getSql itself. The DataMember
 * properties are the state kept when an instance is serialized as a data contract.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace mm70toolbox項目条件
{
    /// <summary>
    /// データ項目ひとつの条件。getSql は共通ビューの列に対する WHERE 句の断片を返す。
    /// </summary>
    [DataContract(Namespace = "multimarker")]
    public class mm50項目条件
    {
        /// <summary>
        /// mm等号 and 一致 produce the same SQL and differ only in the title wording.
        /// </summary>
        public enum mmOp_e { mm等号, 一致, 一致しない, を含む, を含まない, Is空, Isnot空, 範囲, Over, Under }

        [DataMember] public string ColumnName { get; set; }
        [DataMember] public mmOp_e Op { get; set; }
        /// <summary>
        /// v1 is the lower or only value and v2 the upper one. Over reads only v1, Under reads only
        /// v2, and 範囲 reads both.
        /// </summary>
        [DataMember] public object v1 { get; set; }
        [DataMember] public object v2 { get; set; }

        public virtual string getSql()
        {
            // The column name is bracketed, so ColumnName 年齢 becomes [年齢] in every fragment.
            string c = $"[{ColumnName}]";
            switch (Op)
            {
                case mmOp_e.mm等号:
                case mmOp_e.一致: return $"{c} = {sql値(v1)}";
                case mmOp_e.一致しない: return $"{c} <> {sql値(v1)}";
                // The wildcards are added before quoting, so v1 abc gives like N'%abc%'.
                case mmOp_e.を含む: return $"{c} like {sql文字列("%" + v1 + "%")}";
                case mmOp_e.を含まない: return $"{c} not like {sql文字列("%" + v1 + "%")}";
                case mmOp_e.Is空: return $"{c} is null";
                case mmOp_e.Isnot空: return $"{c} is not null";
                case mmOp_e.範囲: return $"{c} between {sql値(v1)} and {sql値(v2)}";
                case mmOp_e.Over: return $"{c} >= {sql値(v1)}";
                case mmOp_e.Under: return $"{c} <= {sql値(v2)}";
            }
            // Reached only when Op holds an integer outside the enum, for example one read back
            // from serialized data.
            throw new ApplicationException(string.Format("演算子{0}に対するSQL文が定義されていません", Op));
        }

        public virtual string getタイトル()
        {
            string h = ColumnName + "が";
            switch (Op)
            {
                case mmOp_e.mm等号: return $"{h}{表示値(v1)}と等しい";
                case mmOp_e.一致: return $"{h}「{v1}」と一致する";
                case mmOp_e.一致しない: return $"{h}「{v1}」と一致しない";
                case mmOp_e.を含む: return $"{h}「{v1}」を含む";
                case mmOp_e.を含まない: return $"{h}「{v1}」を含まない";
                case mmOp_e.Is空: return h + "空白";
                case mmOp_e.Isnot空: return h + "空白でない";
                case mmOp_e.範囲: return $"{h}{表示値(v1)}以上{表示値(v2)}以下";
                case mmOp_e.Over: return $"{h}{表示値(v1)}以上";
                // Covers Under. An undefined Op also lands here instead of throwing as it does in
                // getSql.
                default: return $"{h}{表示値(v2)}以下";
            }
        }

        /// <summary>
        /// SQLに埋め込む値。型ごとに書式と引用符が異なる。
        /// </summary>
        protected virtual string sql値(object v)
        {
            // The base class writes every value as a Unicode string literal.
            return sql文字列(v);
        }

        static string sql文字列(object v)
        {
            // Single quotes are doubled so the literal stays closed: O'Neil becomes N'O''Neil'. A
            // null value converts to an empty string and gives N''.
            return "N'" + Convert.ToString(v).Replace("'", "''") + "'";
        }

        protected virtual string 表示値(object v)
        {
            return Convert.ToString(v);
        }
    }

    [DataContract(Namespace = "multimarker")]
    public class mm50項目条件_数値 : mm50項目条件
    {
        public mm50項目条件_数値() { }

        public mm50項目条件_数値(string col, mmOp_e op, object v1, object v2 = null)
        {
            ColumnName = col; Op = op; this.v1 = v1; this.v2 = v2;
        }

        /// <summary>
        /// Invariant culture on both parse and format keeps a period as the decimal mark. The
        /// string "1.5" is written unquoted as 1.5.
        /// </summary>
        protected override string sql値(object v)
        {
            // 数値でない値はここで例外になる
            return Convert.ToDecimal(v, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }

    [DataContract(Namespace = "multimarker")]
    public class mm50項目条件_文字列 : mm50項目条件
    {
        public mm50項目条件_文字列() { }

        public mm50項目条件_文字列(string col, mmOp_e op, string v)
        {
            ColumnName = col; Op = op; v1 = v;
        }

        public override string getSql()
        {
            // 文字列は '' も空白とみなす
            if (Op == mmOp_e.Is空) return $"isnull([{ColumnName}], '') = ''";
            if (Op == mmOp_e.Isnot空) return $"isnull([{ColumnName}], '') <> ''";
            // All other operators fall back to the base class, which quotes values as strings.
            return base.getSql();
        }
    }

    [DataContract(Namespace = "multimarker")]
    public class mm50項目条件_日付 : mm50項目条件
    {
        protected override string sql値(object v)
        {
            // Going through 表示値 makes the SQL literal and the title share the same yyyy/MM/dd
            // text, wrapped in a plain quote.
            return "'" + 表示値(v) + "'";
        }

        protected override string 表示値(object v)
        {
            // Invariant culture keeps the slash as separator whatever the machine culture is.
            return Convert.ToDateTime(v).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// 直接記述したSQLを条件とする。
    /// </summary>
    [DataContract(Namespace = "multimarker")]
    public class mm50項目条件_SQL : mm50項目条件
    {
        /// <summary>
        /// Private, but still serialized. The inherited column, operator and values are not used by
        /// this subclass.
        /// </summary>
        [DataMember] string Sql;
        [DataMember] string Title;

        public mm50項目条件_SQL(string sql, string title)
        {
            Sql = sql; Title = title;
        }

        public override string getSql()
        {
            // Returned exactly as stored, with no quoting or brackets added.
            return Sql;
        }

        public override string getタイトル()
        {
            return Title;
        }
    }
}
