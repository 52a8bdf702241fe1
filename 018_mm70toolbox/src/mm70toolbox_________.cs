/*
 * Turns one entered phone number into an OR of comparisons over several phone columns. Hyphens are
 * stripped from both the stored and the entered values, so 03-1234 and 031234 match. getSql reads
 * only the column list, not the column name given to the base.
 */
using Norrevo.Multimarker.mm50Colums;
using mm70toolbox項目条件;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace mm70toolbox検索条件
{
    /// <summary>
    /// 複数の電話番号列のいずれかが、ハイフンを除いて特定の文字列を含む場合、または等しい場合。
    /// </summary>
    class mm50項目条件_電話番号 : mm50項目条件_文字列
    {
        List<string> Columns = new List<string>();

        internal mm50項目条件_電話番号(string[] colNames, mm50項目条件.mmOp_e op, string v, string dummy) : base(dummy, op, v)
        {
            Columns.AddRange(colNames);
        }

        public override string getSql()
        {
            string sql = "";
            // {0} is left in place so that each column gets its own replace call when formatted
            // below.
            string colFormat = "replace([{0}], '-', '')";

            var v = v1.ToString().Replace("-", "").Replace("'", "''");
            switch (Op)
            {
                case mm50項目条件.mmOp_e.を含む:
                    // Example: with columns 個人_電話 and 個人_電話２ and the value 03-1234, this gives
                    // replace([個人_電話], '-', '') like N'%031234%' or the same test on 個人_電話２. An
                    // empty column list yields an empty string.
                    sql = string.Join(" or ", Columns.Select(ci => string.Format(colFormat + " like N'%{1}%' ", ci, v)));
                    break;
                case mm50項目条件.mmOp_e.一致:
                    sql = string.Join(" or ", Columns.Select(ci => string.Format(colFormat + " = '{1}' ", ci, v)));
                    break;
                default:
                    throw new ApplicationException(string.Format("演算子{0}に対するSQL文が定義されていません", Op));
            }
            return sql;
        }


        public override string getタイトル()
        {
            return string.Format("電話番号が「{0}」{1}", v1, Op == mm50項目条件.mmOp_e.一致 ? "と一致する" : "を含む");


        }
    }
}
