/*
 * Stores the group, person, checkup date and year that 経年データ取得 assigns, without running any query,
 * and builds the per-group view name from the group number. 糖負荷月 and 糖負荷結果 are read-only and start
 * as empty strings.
 */
using System;
using System.Web;
using System.Data.SqlClient;

namespace ZenviTra
{
    /// <summary>
    /// 個人の経年データの取得条件を保持する
    /// </summary>
    class cls個人経年 : SqlHelper
    {
        public String 糖負荷月
        {
            get { return mMonth; }
        }
        private String mMonth = "";

        public String 糖負荷結果
        {
            get { return mResult; }
        }
        private String mResult = "";

        private String 団体番号 = "0";
        private String 健診日 = "";
        private String 年度 = "0";
        private String 個人識別キー = "";

        public cls個人経年()
        {
        }

        public void 経年データ取得(String pgroupID, String pid, String pcheckdate, String pyear)
        {
            団体番号 = pgroupID;
            個人識別キー = pid;
            健診日 = pcheckdate;
            年度 = pyear;
        }

        private String 検索対象()
        {
            String stTable = "";
            // The group number is zero-padded to at least three digits: "7" gives "
            // mm40_d007_帳票_v" and "1234" gives " mm40_d1234_帳票_v". Non-numeric text makes
            // Convert.ToInt32 throw, and the leading space lets the name follow FROM directly.
            stTable += " mm40_d" + String.Format("{0:000}", System.Convert.ToInt32(団体番号)) + "_帳票_v";
            return stTable;
        }
    }
}
