/*
 * For one person, finds the most recent earlier checkup row that carries a 糖負荷 date or result and
 * exposes both as properties. 経年データ取得 stores the caller's group, person condition, checkup date
 * and year in fields. It then runs one query against a per-group view through ExecuteReader and
 * reads the rows in date order.
 */
using System;
using mm50simple;
using System.Data.SqlClient;
using System.Text;

namespace ZenviTra
{
    class cls個人経年 : SqlHelper
    {
        #region パブリック プロパティ
        private string mMonth = "";
        public string 糖負荷月 { get { return mMonth; } }
        private string mResult = "";
        public string 糖負荷結果 { get { return mResult; } }
        #endregion パブリック プロパティ

        private string 団体番号 = "0";
        private string 健診日 = "";
        private string 年度 = "0";
        private string 表示必要列 = "";
        private string 糖負荷表示必要列 = "";

        private string 個人識別キー = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public cls個人経年()
        {
            // 対象項目設定
            表示必要列 = "[健診_健診データ番号],[個人番号],[実施年月日]";
            糖負荷表示必要列 = "[糖負荷_実施年月日],[糖負荷_判定結果]";
        }

        public void 経年データ取得(string pgroupID, string pid, string pcheckdate, string pyear)
        {
            団体番号 = pgroupID;
            個人識別キー = pid;
            健診日 = pcheckdate;
            年度 = pyear;

            経年データ取得処理();
        }


        /// <summary>
        /// 経年データを取得する
        /// </summary>
        private void 経年データ取得処理()
        {
            int iyear;
            int.TryParse(年度, out iyear);
            string xcheckdate = (健診日 ?? "").Replace("'", "''");

            StringBuilder xstrSQL = new StringBuilder("Select ");
            xstrSQL.Append(表示必要列 + "," + 糖負荷表示必要列);      // 対象項目
            xstrSQL.Append(" From ");
            xstrSQL.Append(検索対象());
            xstrSQL.Append(" Where ");
            // 個人識別キー is inserted verbatim as the first WHERE condition, so it must already be a
            // complete SQL predicate.
            xstrSQL.Append(" " + 個人識別キー);
            xstrSQL.Append(" And [実施年月日] < '");
            xstrSQL.Append(xcheckdate);
            // Keeps rows from the five years up to the given year: with 年度 "2023" the view's 年度
            // must lie between 2018 and 2023. An unparsable year becomes 0.
            xstrSQL.Append("' And ((年度 <= ");
            xstrSQL.Append(iyear);
            xstrSQL.Append(") And ((");
            xstrSQL.Append(iyear);
            xstrSQL.Append(" - 年度) <= 5)) ");
            xstrSQL.Append(" Order By [実施年月日] DESC");

            string strSQL = xstrSQL.ToString();
            
            SqlDataReader xDr = ExecuteReader(strSQL);

            if (xDr.HasRows)
            {
                // Rows arrive newest first, and the loop stops at the first one with either 糖負荷
                // value. If no row has one, both properties end empty. With no rows at all they
                // keep the values from the previous call.
                while (xDr.Read())
                {
                    mMonth = "";
                    mResult = "";

                    if (xDr["糖負荷_実施年月日"] != DBNull.Value)
                        mMonth = clsFunc.get和暦h(xDr.GetDateTime(xDr.GetOrdinal("糖負荷_実施年月日")).ToString("yyyy/MM/dd"), "gyy年MM月");
                    if (xDr["糖負荷_判定結果"] != DBNull.Value)
                        mResult = clsFunc.sqlCstr(xDr["糖負荷_判定結果"]);

                    if (!(string.IsNullOrEmpty(mMonth) && string.IsNullOrEmpty(mResult)))
                    {
                        break;
                    }
                }
            }
            xDr.Close();
        }

        private string 検索対象()
        {
            string stTaisho = "";

            // Pads the group number to three digits, so "7" gives " mm40_d007_帳票_v". A non-numeric
            // 団体番号 makes Convert.ToInt32 throw.
            stTaisho = " mm40_d" + string.Format("{0:000}", System.Convert.ToInt32(団体番号)) + "_帳票_v";

            return stTaisho;
        }

    }
}
