/*
 * Builds a SQL WHERE fragment for one non-text column by casting it to varchar, using style 111
 * for dates, and matching that string against the entered value. getタイトル gives the matching
 * Japanese caption.
 */
using mm70toolbox項目条件;
using System;

namespace mm70toolbox検索条件
{
    class mm50項目条件_個人検索 : mm50項目条件_文字列
    {
        bool isDate = false;

        internal mm50項目条件_個人検索(string colName, mm50項目条件.mmOp_e op, string v
            , bool isDate) : base(colName, op, v)
        {
            this.isDate = isDate;
        }

        public override string getSql()
        {
            string sql = "";
            // Style 111 renders dates as yyyy/mm/dd, so a contains search on 2020/04 matches every
            // day of that month.
            string colFormat = isDate?$"convert(varchar, [{ColumnName}], 111)":$"cast([{ColumnName}] as varchar)";
            // Doubling single quotes keeps the value inside the SQL literal, so O'Neil becomes
            // O''Neil.
            string v = Convert.ToString(v1).Replace("'", "''");

            switch (Op)
            {
                case mm50項目条件.mmOp_e.を含む:
                    sql = string.Format(@"{0} like N'%{1}%'", colFormat, v);
                    break;
                case mm50項目条件.mmOp_e.一致:
                    sql = string.Format(@"{0} = '{1}'", colFormat, v);
                    break;
                default:
                    throw new ApplicationException(string.Format("演算子{0}に対するSQL文が定義されていません", Op));
            }
            return sql;
        }

        public override string getタイトル()
        {
            return string.Format("{2}が「{0}」{1}", v1, Op == mm50項目条件.mmOp_e.一致 ? "と一致する" : "を含む",ColumnName);
        }
    }
}
