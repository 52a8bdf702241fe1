/*
 * Loads one group's list header settings from the HDR table when constructed, and UpdateData
 * writes them back. The constructor normalizes the group number once, and both the SELECT and the
 * UPDATE use that stored value as their key. Callers change settings through the properties
 * between loading and saving.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Collections;

namespace ZenviTra
{
    /// <summary>
    /// 一覧表示のヘッダ設定を管理する
    /// </summary>
    class cls一覧設定HDR
    {
        private String headerTitle;
        private String footerTitle;
        private String 団体番号;

        public int 治療中表示設定
        {
            get { return careValue; }
            set { careValue = value; }
        }
        public int 個人番号記号
        {
            get { return idSign; }
            set { idSign = value; }
        }
        public int 氏名表示設定
        {
            get { return nameDenote; }
            set { nameDenote = value; }
        }
        public String 表題
        {
            get { return headerTitle; }
            set { headerTitle = value; }
        }
        public String フッター
        {
            get { return footerTitle; }
            set { footerTitle = value; }
        }

        /// <summary>
        /// These flags start at 1 and keep that value when no row matches, while 表題 and フッター then
        /// stay null.
        /// </summary>
        private int careValue = 1;
        private int idSign = 1;
        private int nameDenote = 1;

        public cls一覧設定HDR(String gid)
        {
            // sqlNum keeps an integer as it is and turns anything else into NULL, so the query
            // then finds no row under SQL Server's default NULL comparison.
            団体番号 = clsFunc.sqlNum(gid);
            get一覧設定HDR(); // DBから団体番号に該当するレコードを取得。
        }

        private void get一覧設定HDR()
        {
            string strSql;
            strSql = "SELECT * FROM " + cls常数設定.MM_HDR + " WHERE 団体番号 = " + 団体番号;
            SqlDataReader rs;
            try
            {
                // レコードセットを取得
                rs = SqlHelper.ExecuteReader(strSql);
                if (rs.HasRows)
                {
                    // Only the first row is read, and DBNull columns become 0 or an empty string
                    // through clsFunc.
                    if (rs.Read())
                    {
                        careValue = clsFunc.sqlInt(rs["治療中表示設定"]);
                        idSign = clsFunc.sqlInt(rs["個人番号記号"]);
                        nameDenote = clsFunc.sqlInt(rs["氏名表示設定"]);
                        headerTitle = clsFunc.sqlCstr(rs["表題"]);
                        footerTitle = clsFunc.sqlCstr(rs["フッター"]);
                    }
                }
            }
            catch (Exception e)
            {
                // The new exception carries only the original message, not the original type or an
                // inner exception.
                throw new Exception(e.Message);
            }
            rs.Close();
        }

        public void UpdateData()
        {
            String sql, errmsg;
            ArrayList sqlarr = new ArrayList();

            sql = "UPDATE mm40_糖尿病予防HDR SET ";
            sql += "治療中表示設定 = " + careValue;
            sql += ", 個人番号記号 = " + idSign;
            sql += ", 氏名表示設定 = " + nameDenote;
            // sqlEsc doubles single quotes, and a null title is stored as an empty string rather
            // than NULL.
            sql += ", 表題 = '" + clsFunc.sqlEsc(headerTitle) + "'";
            sql += ", フッター = '" + clsFunc.sqlEsc(footerTitle) + "'";
            // When no row exists for the group, the UPDATE changes nothing;
            // cls設定情報登録.makeSettingTable is what inserts the row.
            sql += " WHERE 団体番号 = " + 団体番号;

            sqlarr.Add(sql);

            try
            {
                SqlHelper.ExecuteSqlTransaction(sqlarr);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
