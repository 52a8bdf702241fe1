/*
 * Loads one of a group's extra personal display items, keyed by group number and 項目種別, when
 * constructed, and exposes its columns as read/write properties. UpdateData length-checks the two
 * text fields and then writes every field back with one UPDATE. When no row matches, the integers
 * stay 0 and the strings stay empty.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;

namespace ZenviTra
{
    /// <summary>
    /// 個人情報の追加表示項目を管理する
    /// </summary>
    class cls追加表示項目
    {
        public static readonly int p_AddItemCount = 9;

        private int itemType;
        private int dataType;
        private String text="";
        private String dataItem="";
        private int category;
        private int dataIndex;
        private String 団体番号;

        public cls追加表示項目(String gid, int item)
        {
            団体番号 = clsFunc.sqlNum(gid);
            string mySql, errmsg;
            mySql = "SELECT * FROM mm40_糖尿病予防設定追加表示項目 WHERE 団体番号 = " + 団体番号;
            mySql += " AND 項目種別 = " + item;
            SqlDataReader rs;
            try
            {
                // レコードセットを取得
                rs = SqlHelper.ExecuteReader(mySql);
                if (rs.HasRows)
                {
                    if (rs.Read())
                    {
                        // Only the first row is read, and DBNull becomes 0 or an empty string.
                        itemType = clsFunc.sqlInt(rs["項目種別"]);
                        dataType = clsFunc.sqlInt(rs["データ種別"]);
                        text = clsFunc.sqlCstr(rs["テキスト"]);
                        dataItem = clsFunc.sqlCstr(rs["データ項目"]);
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

        public int 項目種別
        {
            get { return itemType; }
            set { itemType = value; }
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

            // Only テキスト and データ項目 are limited, each to 30 characters, which matches their
            // nvarchar(30) columns in makeSettingTable. The first failure shows a message and
            // returns false without touching the database.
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

            sql = "UPDATE mm40_糖尿病予防設定追加表示項目 SET ";
            sql += "項目種別 = " + itemType;
            sql += ", データ種別 = " + dataType;
            sql += ", テキスト = '" + clsFunc.sqlEsc(text) + "'";
            sql += ", データ項目 = '" + clsFunc.sqlEsc(dataItem) + "'";
            sql += ", カテゴリ = " + category;
            sql += ", データindex = " + dataIndex;
            sql += " WHERE 団体番号 = " + 団体番号;
            // The key uses the current itemType, so changing 項目種別 before saving targets that other
            // row, and the SET clause repeats the same value.
            sql += " AND 項目種別 = " + itemType;

            sqlarr.Add(sql);
            try
            {
                SqlHelper.ExecuteSqlTransaction(sqlarr);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            // A return of true means the UPDATE ran; database errors surface as a new Exception
            // that carries only the message.
            return bln;
        }
        private static void ShowErrorMessage(string msgText)
        {
            // The dialog is modal, so the caller waits until OK is pressed.
            MessageBox.Show(msgText, "帳票印刷詳細", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
