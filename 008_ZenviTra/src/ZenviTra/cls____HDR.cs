/*
 * Holds one group's display settings for the history list header: treatment display, personal
 * number mark, name display, title and footer. The constructor loads them from mm40_経年結果一覧設定HDR_腎
 * straight away, and UpdateData writes the current values back to the same group's row. The int
 * settings start at 1 and keep that value when the group has no row.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ZenviTra
{
    class cls一覧設定HDR
    {
        /*	 Col          Name                      Default                 Attr
				1            団体番号                  (空白)                  int            
				2            健診データ番号            0                       int            
				3            健診日                    (空白)                  datetime       
				4            治療中表示設定            0                       int            
				5            個人番号記号              0                       int            
				6            氏名表示設定              0                       int            
				7            表題                      (空白)                  nvarchar       
				8            フッター                  (空白)                  nvarchar       
        ------------------------------------------------------------
        マスターデータ宣言
        ------------------------------------------------------------*/

        int careValue = 1;

        public int 治療中表示設定
        {
            get { return careValue; }
            set { careValue = value; }
        }

        int idSign = 1;

        public int 個人番号記号
        {
            get { return idSign; }
            set { idSign = value; }
        }
        int nameDenote = 1;

        public int 氏名表示設定
        {
            get { return nameDenote; }
            set { nameDenote = value; }
        }
        private string headerTitle;

        public string 表題
        {
            get { return headerTitle; }
            set { headerTitle = value; }
        }

        private string footerTitle;

        public string フッター
        {
            get { return footerTitle; }
            set { footerTitle = value; }
        }


        /// <summary>
        /// Holds four marks, and index 0 is empty; p_MarkCount equals the number of non-empty
        /// marks.
        /// </summary>
        public string[] p_個人番号記号 = { "","No.","〒","℡"};

        public readonly int p_MarkCount = 3;

        /// <summary>
        /// cls個人経年 turns its treatment flag on only when 治療中表示設定 equals p_治療中表示.
        /// </summary>
        public readonly int p_治療中表示 =1;//治療中表示ありの設定で、治療中欄を表示する
        public readonly int p_治療中非表示 =2;//治療中表示なしの設定で、治療中欄を非表示にする

        private string 団体番号;
        /// <summary>
        /// The query runs inside the constructor, so creating the object needs a working database
        /// connection and a numeric group id, which is inserted into the SQL text as is.
        /// </summary>
        public cls一覧設定HDR(string gid)
        {
            団体番号 = gid;
            get一覧設定HDR();
        }



        /// <summary>
        /// 野一覧設定ヘッダー取得
        /// </summary>
        private void get一覧設定HDR()
        {
            string mstrSQLq = "SELECT * FROM mm40_経年結果一覧設定HDR_腎 WHERE 団体番号 = " + 団体番号;
            SqlDataReader reader = null;
            try
            {
                reader = SqlHelper.ExecuteReader(mstrSQLq);
                if (reader.HasRows)
                {
                    // Only the first row is read. A NULL stored value becomes 0 for the int
                    // settings and the empty string for the text settings, not the default 1.
                    if (reader.Read())
                    {
                        careValue = clsFunc.sqlInt(reader["治療中表示設定"]);
                        idSign = clsFunc.sqlInt(reader["個人番号記号"]);
                        nameDenote = clsFunc.sqlInt(reader["氏名表示設定"]);
                        headerTitle = clsFunc.sqlCstr(reader["表題"]);
                        footerTitle = clsFunc.sqlCstr(reader["フッター"]);
                    }
                }

            }
            catch (Exception ex)
            {
                // Rethrown as a plain Exception that carries only the message; the finally block
                // still closes the reader.
                throw new Exception(ex.Message);
            }
            finally
            {
                if (reader != null) reader.Close();
            }

        }



        /// <summary>
        /// 健診受診履歴情報の一覧設定ヘッダー更新
        /// </summary>
        public void UpdateData()
        {
            string mstrSQLq;
            ArrayList _ret = new ArrayList();
            // If the group has no row yet, the UPDATE changes nothing.
            mstrSQLq = "UPDATE mm40_経年結果一覧設定HDR_腎 SET ";
            mstrSQLq += "治療中表示設定 = " + careValue;
            mstrSQLq += ", 個人番号記号 = " + idSign;
            mstrSQLq += ", 氏名表示設定 = " + nameDenote;
            // Title and footer are quoted with single quotes doubled, so A'B is written as 'A''B',
            // and null text is written as an empty string.
            mstrSQLq += ", 表題 = '" + (headerTitle ?? "").Replace("'", "''") + "'";
            mstrSQLq += ", フッター = '" + (footerTitle ?? "").Replace("'", "''") + "'";
            mstrSQLq += " WHERE 団体番号 = " + 団体番号;

            _ret.Add(mstrSQLq);
            try
            {
                // The single statement goes through ExecuteSqlTransaction as a one-element list.
                SqlHelper.ExecuteSqlTransaction(_ret);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }




    }
}
