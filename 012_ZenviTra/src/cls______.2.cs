/*
 * Loads one of a group's extra checkup item rows, keyed by group number and line number, into
 * fields when constructed. The read/write properties let callers edit the values. UpdateData
 * checks text lengths, shows a Windows Forms error box on the first violation, and otherwise
 * writes every field back in one UPDATE. When no row matches, the integer fields stay 0 and the
 * strings stay empty.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;

namespace ZenviTra
{
    /// <summary>
    /// 追加健診項目を管理する
    /// </summary>
    class cls追加健診項目
    {
        private int lineNumber;
        private int dataType;
        private String text = "";
        private String dataItem = "";
        private String title = "";
        private int kikenFactor;
        private String stdText = "";
        private int category;
        private int dataIndex;
        private String 団体番号;

        public cls追加健診項目(String gid, int lineNo)
        {
            // The normalized group number is stored and reused as the key in UpdateData.
            団体番号 = clsFunc.sqlNum(gid);
            string mySql, errmsg;
            mySql = "SELECT * FROM mm40_糖尿病予防追加健診項目 WHERE 団体番号 = " + 団体番号;
            mySql += " AND " + "行番号 = " + lineNo;
            SqlDataReader rs;

            try
            {
                // レコードセットを取得
                rs = SqlHelper.ExecuteReader(mySql);
                if (rs.HasRows)
                {
                    // Only the first matching row is read, and DBNull values become 0 or an empty
                    // string.
                    if (rs.Read())
                    {
                        lineNumber = clsFunc.sqlInt(rs["行番号"]);
                        dataType = clsFunc.sqlInt(rs["データ種別"]);
                        text = clsFunc.sqlCstr(rs["テキスト"]);
                        dataItem = clsFunc.sqlCstr(rs["データ項目"]);
                        title = clsFunc.sqlCstr(rs["タイトル"]);
                        kikenFactor = clsFunc.sqlInt(rs["危険因子該当"]);
                        stdText = clsFunc.sqlCstr(rs["基準値テキスト"]);
                        category = clsFunc.sqlInt(rs["カテゴリ"]);
                        dataIndex = clsFunc.sqlInt(rs["データindex"]);
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            rs.Close();
        }

        public int 行番号
        {
            get { return lineNumber; }
            set { lineNumber = value; }
        }
        public int データ種別
        {
            get { return dataType; }
            set { dataType = value; }
        }
        public String テキスト
        {
            get { return text; }
            set { text = value; }
        }
        public String データ項目
        {
            get { return dataItem; }
            set { dataItem = value; }
        }
        public String タイトル
        {
            get { return title; }
            set { title = value; }
        }

        public int 危険因子該当
        {
            get { return kikenFactor; }
            set { kikenFactor = value; }
        }
        public String 基準値テキスト
        {
            get { return stdText; }
            set { stdText = value; }
        }
        public int カテゴリ
        {
            get { return category; }
            set { category = value; }
        }
        public int データindex
        {
            get { return dataIndex; }
            set { dataIndex = value; }
        }

        public Boolean UpdateData()
        {
            String sql, errmsg;
            ArrayList sqlarr = new ArrayList();
            Boolean bln = true;

            // The checks run in order and stop at the first failure, so one call reports at most
            // one message. A property set to null makes Length throw a NullReferenceException
            // here.
            if (text.Length > 30)
            {
                errmsg = "テキストは30文字以内です。";
                ShowErrorMessage(errmsg);
                return false;
            }
            if (dataItem.Length > 30)
            {
                errmsg = "データ項目は30文字以内です。";
                ShowErrorMessage(errmsg);
                return false;
            }
            if (title.Length > 22)
            {
                errmsg = "タイトルは22文字以内です。";
                ShowErrorMessage(errmsg);
                return false;
            }
            if (stdText.Length > 42)
            {
                errmsg = "基準値テキストは42文字以内です。";
                ShowErrorMessage(errmsg);
                return false;
            }

            // For データ種別 3, an empty タイトル takes the データ項目 text. This happens after the length
            // checks, so a 30-character データ項目 yields a タイトル longer than 22 characters.
            if (dataType == 3 && title == "")
            {
                title = dataItem;
            }

            sql = "UPDATE mm40_糖尿病予防追加健診項目 SET ";
            sql += "行番号 = " + lineNumber;
            sql += ", データ種別 = " + dataType;
            sql += ", テキスト = '" + clsFunc.sqlEsc(text) + "'";
            sql += ", データ項目 = '" + clsFunc.sqlEsc(dataItem) + "'";
            sql += ", タイトル = '" + clsFunc.sqlEsc(title) + "'";
            sql += ", 危険因子該当 = " + kikenFactor;
            sql += ", 基準値テキスト = '" + clsFunc.sqlEsc(stdText) + "'";
            sql += ", カテゴリ = " + category;
            sql += ", データindex = " + dataIndex;
            sql += " WHERE 団体番号 = " + 団体番号;
            // Both SET and WHERE use the current lineNumber, so after 行番号 is changed the statement
            // targets the row with the new number, not the one loaded. If no such row exists,
            // nothing changes.
            sql += " AND 行番号 = " + lineNumber;

            sqlarr.Add(sql);
            try
            {
                SqlHelper.ExecuteSqlTransaction(sqlarr);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            // A return of true means the statement ran; validation failures return false before
            // any database call.
            return bln;
        }

        private static void ShowErrorMessage(string msgText)
        {
            // MessageBox.Show is modal, so UpdateData waits until the user presses OK and only
            // then returns false.
            MessageBox.Show(msgText, "帳票印刷詳細", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
