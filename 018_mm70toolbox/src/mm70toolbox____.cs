/*
 * Turns search conditions into SQL WHERE fragments and matching display titles. Each class returns
 * a fragment through getSql and a label through getタイトル. The base class matches nothing.
 * Subclasses either hold SQL text directly or wrap one or two 項目条件 objects and call their getSql
 * and getタイトル, adding clauses for 採血時間 or 個人_性別. The DataContract and KnownType attributes let
 * DataContractSerializer round-trip a condition held as a base-class reference, storing only
 * members marked DataMember.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using static mm70toolbox項目条件.mm50項目条件;

namespace mm70toolbox検索条件
{

    [DataContract(Namespace = "multimarker")]
    [KnownType(typeof(mm50検索条件_SQL))]
    public class mm50検索条件Base
    {
        // 検索する単位。複数集まればSQLの項目を埋める。
        public virtual string getSql()
        {
            // "1=0" is false for every row, so a subclass that does not override getSql adds no
            // matching rows.
            return "1=0";
        }

        public virtual string getタイトル()
        {
            return "@@@";
        }

    }




    /// <summary>
    /// 直接記述したSQLを検索条件とする。
    /// </summary>
    [DataContract(Namespace = "multimarker")]
    public class mm50検索条件_SQL : mm50検索条件Base
    {
        [DataMember]
        private string Title;

        [DataMember]
        private string Sql;

        /// <summary>
        /// sql is later returned by getSql exactly as given, so it must already be a valid WHERE
        /// fragment.
        /// </summary>
        public mm50検索条件_SQL(string title, string sql)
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





    /// <summary>
    /// 項目条件をひとつだけ持つ。range,Ohを除く
    /// </summary>
    [DataContract(Namespace = "multimarker")]
    [KnownType(typeof(mm70toolbox項目条件.mm50項目条件_数値))]
    [KnownType(typeof(mm70toolbox項目条件.mm50項目条件_文字列))]
    [KnownType(typeof(mm70toolbox項目条件.mm50項目条件_日付 ))]
    public class mm検索条件_単項目 : mm50検索条件Base
    {
        /// <summary>
        /// The setter is protected so derived constructors can pass null to this class and assign
        /// the real condition afterwards.
        /// </summary>
        [DataMember]
        public mm70toolbox項目条件.mm50項目条件 条件 { get; protected set; }
        
        public mm検索条件_単項目(mm70toolbox項目条件.mm50項目条件 cn)
        {
            条件 = cn;
        }

        /// <summary>
        /// A null 条件 throws NullReferenceException here, because the call is made without a check.
        /// </summary>
        public override string getSql()
        {
            return 条件.getSql();
        }

        public override string getタイトル()
        {
            return 条件.getタイトル();
        }
    }

    /// <summary>
    /// 未使用 個人テーブルの値だけを使った条件
    /// </summary>
    [DataContract(Namespace = "multimarker")]
    class mm50検索条件_個人 : mm検索条件_単項目 
    {
        public mm50検索条件_個人(mm70toolbox項目条件.mm50項目条件 cn) : base(cn)
        {
        }
    }

    /// <summary>
    /// 項目を選択しを実施
    /// </summary>
    [DataContract(Namespace = "multimarker")]
    public class mm50検索条件_項目 : mm検索条件_単項目
    {
        public mm50検索条件_項目(mm70toolbox項目条件.mm50項目条件 cn) : base(cn)
        {
        }

        /// <summary>
        /// v2 defaults to null for operators that take a single value.
        /// </summary>
        public mm50検索条件_項目(string colName, mmOp_e op, object v1,  object v2 = null) : base(null)
        {
            条件  = new mm70toolbox項目条件.mm50項目条件_数値(colName, op, v1, v2);
        }

        public mm50検索条件_項目(string colName, mmOp_e op, string pat) : base(null)
        {
            条件 = new mm70toolbox項目条件.mm50項目条件_文字列(colName, op, pat);
        }

        /// <summary>
        /// The date condition is built with no arguments, and its fields are set one by one.
        /// </summary>
        public mm50検索条件_項目(string colName, mmOp_e op, DateTime d1, DateTime d2) : base(null)
        {
            条件 = new mm70toolbox項目条件.mm50項目条件_日付();
            条件.ColumnName = colName;
            条件.Op = op;
            条件.v1 = d1;
            条件.v2 = d2;
        }
    }

    /// <summary>
    /// 採血時間の条件を付けた項目条件
    /// </summary>
    [DataContract(Namespace = "multimarker")]
    public class mm50検索条件_項目_採血時間付き : mm50検索条件_項目
    {
        [DataMember]
        public int 採血時間 { get; protected set; }

        /// <summary>
        /// The keys are 採血時間 codes used for titles. A value of 0 adds no clause and -1 means no
        /// data. Any other value outside this table makes getタイトル throw KeyNotFoundException, while
        /// getSql still emits it.
        /// </summary>
        static Dictionary<int, string> di採血時間 = new Dictionary<int, string>()
        {
           {1,"食後10" },
            {2,"空腹"},
            {3,"食後3.5" },
            {4,"食直後" },
        };

        public mm50検索条件_項目_採血時間付き(mm70toolbox項目条件.mm50項目条件 cn, int v) : base(cn)
        {
            採血時間 = v;
        }

        public override string getSql()
        {
            if (採血時間 != 0 )
            {
                // For example, with 採血時間 = 2 this appends " and [採血時間(食後)] = 2", and with -1 it
                // appends " and [採血時間(食後)] is null".
                var ss = $"[採血時間(食後)]" + (採血時間 == -1 ? " is null" : $" = {採血時間}");
                return 条件.getSql() + " and " + ss;
            }
            else
                return 条件.getSql();
        }

        public override string getタイトル()
        {
            if (採血時間 != 0)
            {
                var ss = $"採血時間" + (採血時間 == -1 ? "のデータがない" : "が"+di採血時間[採血時間]);
                return 条件.getタイトル() + " かつ " + ss;

            }
            else
                return 条件.getタイトル();
        }
    }



    /// <summary>
    /// 男女別に指定する
    /// </summary>
    [DataContract(Namespace = "multimarker")]
    public class mm50検索条件_項目_男女別 : mm50検索条件_項目
    {
        [DataMember]
        public mm70toolbox項目条件.mm50項目条件 条件2 { get; protected set; }
        
        public mm50検索条件_項目_男女別(mm70toolbox項目条件.mm50項目条件 cn男性, mm70toolbox項目条件.mm50項目条件 cn女性) : base(cn男性)
        {
            条件2 = cn女性;
        }

        /// <summary>
        /// Each non-null condition is limited to one 個人_性別 value, 1 for 条件 and 2 for 条件2, and the
        /// parts are joined with or. If both conditions are null, the result is "()".
        /// </summary>
        public override string getSql()
        {
            List<string> s = new List<string>();
            if (条件 != null)
            {
                s.Add("([個人_性別] = 1 and " + 条件.getSql() + ")");
            }
            if (条件2 != null)
            {
                s.Add("([個人_性別] = 2 and " + 条件2.getSql() + ")");
            }

            string ss = "(" + String.Join(" or ", s.ToArray()) + ")";
            return ss;
        }

        public override string getタイトル()
        {
            // Each title is expected to start with its ColumnName followed by "が". That prefix is
            // cut off each title and written once in front. For example, "Xが10以上" and "Xが8以上"
            // become "Xが男性 10以上、女性 8以上". When both conditions are present, the prefix comes from
            // 条件2.
            string h = "";
            List<string> s = new List<string>();

            if (条件 != null)
            {
                h = 条件.ColumnName + "が";
                s.Add("男性 " + 条件.getタイトル().Substring(h.Length));
            }
            if (条件2 != null)
            {
                h = 条件2.ColumnName + "が";
                s.Add("女性 " + 条件2.getタイトル().Substring(h.Length));
            }

            return h + String.Join("、", s.ToArray());
        }
    }




    /// <summary>
    /// 範囲な条件
    /// </summary>
    [DataContract(Namespace = "multimarker")]
    class mm50検索条件_範囲 : mm50検索条件Base
    {
        [DataMember]
        internal mm70toolbox項目条件.mm50項目条件 縦軸条件;

        [DataMember]
        internal mm70toolbox項目条件.mm50項目条件 横軸条件;

        internal mm50検索条件_範囲(mm70toolbox項目条件.mm50項目条件 cn縦軸, mm70toolbox項目条件.mm50項目条件 cn横軸)
        {
            縦軸条件 = cn縦軸;
            横軸条件 = cn横軸;
        }

        public override string getSql()
        {
            // A row matches when both columns are at most their v2 and at least one column is at
            // least its v1. For example, with 縦 130–140 and 横 85–90, values (135, 80) match and
            // (125, 80) do not. The values are inserted as text.
            var s = $"([{縦軸条件.ColumnName}] <= {縦軸条件.v2} and [{横軸条件.ColumnName}] <= {横軸条件.v2})" +
                   $" and ([{縦軸条件.ColumnName}] >= {縦軸条件.v1} or [{横軸条件.ColumnName}] >= {横軸条件.v1})";
            return s;
        }

        public override string getタイトル()
        {
            return $"範囲：{縦軸条件.getタイトル()} {横軸条件.getタイトル()}";
        }
    }
}
