/*
 * Represents one additional display item row of mm40_帳票_構造図_設定追加表示項目, identified by group number
 * and 項目種別. The constructor reads that row straight away. When none exists, the fields keep their
 * defaults: 0 for numbers and "" for text. UpdateData checks the two text lengths, showing a
 * Windows Forms message box and returning false on failure. It then writes every field back with
 * an UPDATE keyed by the current 項目種別.
 */
using System;
using System.Windows.Forms;

namespace mm50PlgRpt構造図
{
    class cls追加表示項目
    {
        private int itemType;           //固定値
        private int dataType;           //データ種別
        private string text = "";       //テキスト
        private string dataItem = "";   //データ項目
        private int category;           //カテゴリ
        private int dataIndex;          //データindex
        private string 団体番号;

        //固定値
        public static readonly int p_AddItemCount = 9;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gid">団体番号</param>
        /// <param name="item">項目種別</param>
        public cls追加表示項目(string gid, int item)
        {
            団体番号 = gid;

            string mySQL;

            System.Data.SqlClient.SqlDataReader sdr;
            try
            {
                mySQL = "SELECT * FROM mm40_帳票_構造図_設定追加表示項目 WHERE 団体番号 = " + int.Parse(団体番号);
                mySQL += " AND 項目種別 = " + item;
                sdr = SqlHelper.ExecuteReader(mySQL);
                if (sdr.HasRows == true) {
                    // Only the first row is read; the table's primary key is (団体番号, 項目種別), so
                    // there is at most one. A NULL カテゴリ or データindex is read as 0.
                    if (sdr.Read()) {
                        itemType = clsFunc.sqlInt(sdr["項目種別"]);
                        dataType = clsFunc.sqlInt(sdr["データ種別"]);
                        text = clsFunc.sqlCstr(sdr["テキスト"]);
                        dataItem = clsFunc.sqlCstr(sdr["データ項目"]);
                        category = clsFunc.sqlInt(sdr["カテゴリ"]);
                        dataIndex = clsFunc.sqlInt(sdr["データindex"]);
                    }
                }
            }
            catch (Exception e1)
            {
                // Any failure, including a non-numeric group number, is rethrown as a plain
                // Exception with only its message.
                throw new Exception(e1.Message);
            }
            sdr.Close();
        }

        public int 項目種別
        {
            get
            {
                return itemType;
            }
            set
            {
                itemType = value;
            }
        }

        public int データ種別
        {
            get
            {
                return dataType;
            }
            set
            {
                dataType = value;
            }
        }

        public string テキスト
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        public string データ項目
        {
            get
            {
                return dataItem;
            }
            set
            {
                dataItem = value;
            }
        }

        public int カテゴリ
        {
            get
            {
                return category;
            }
            set
            {
                category = value;
            }
        }

        public int データindex
        {
            get
            {
                return dataIndex;
            }
            set
            {
                dataIndex = value;
            }
        }

        /// <summary>
        /// DBへの上書き登録
        /// </summary>
        public bool UpdateData()
        {
            string mySql;
            string mstr;
            System.Collections.ArrayList mySqlList = new System.Collections.ArrayList();
            bool bl = true;

            // The 30-character limits match the nvarchar(30) columns. テキスト is checked first, so
            // only its message shows when both are too long. A null value set through either
            // property throws at this check.
            if (this.text.Length > 30)
            {
                mstr = "テキストは30文字以内です。";
                ShowErrorMessage(mstr);
                return false;
            }
            else if (this.dataItem.Length > 30)
            {
                mstr = "データ項目は30文字以内です。";
                ShowErrorMessage(mstr);
                return false;
            }

            mySql = "UPDATE mm40_帳票_構造図_設定追加表示項目 SET ";

            mySql += "項目種別 = " + itemType;
            mySql += ", データ種別 = " + dataType;
            mySql += ", テキスト = '" + clsFunc.sqlQuote(text) + "'";
            mySql += ", データ項目 = '" + clsFunc.sqlQuote(dataItem) + "'";
            mySql += ", カテゴリ = " + category;
            mySql += ", データindex = " + dataIndex;

            mySql += " WHERE 団体番号 = " + int.Parse(団体番号);
            // The WHERE uses the current itemType, not the item passed to the constructor. Setting
            // 項目種別 first makes the update target the row with that key, and a missing row leaves
            // itemType at 0.
            mySql += " AND 項目種別 = " + itemType;
           
            mySqlList.Add(mySql);
            try
            {
                // Database errors are rethrown as plain Exceptions. Otherwise the method returns
                // true, since bl never changes.
                SqlHelper.ExecuteSqlTransaction(mySqlList);
            }
            catch (Exception e1)
            {
                throw new Exception(e1.Message);
            }
            return bl;
        }

        private static void ShowErrorMessage(string msgText)
        {
            // Shows a modal box with an OK button and the stop icon, blocking until the user
            // closes it.
            MessageBox.Show(msgText, "帳票印刷詳細", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
