/*
 * Loads a group's report header settings from the mm40_帳票_構造図_HDR row keyed by 団体番号 as soon as it
 * is constructed, exposes them as properties, and writes all five values back with UpdateData. If
 * no row exists, the three int settings keep their initial 1 and the titles stay null.
 * cls設定情報登録.makeSettingTable creates that row, and UpdateData changes nothing while it is missing.
 */
using System;

namespace mm50PlgRpt構造図
{
    class cls一覧設定HDR
    {
        private int careValue = 1;
        private int idSign = 1;
        private int nameDenote = 1;
        private string headerTitle;
        private string footerTitle;
        /// <summary>
        /// The group number is kept as text and passed through int.Parse each time SQL is built, so
        /// non-numeric text throws FormatException.
        /// </summary>
        private string 団体番号;

        public int 治療中表示設定
        {
            get
            {
                return careValue;
            }
            set
            {
                careValue = value;
            }
        }

        public int 個人番号記号
        {
            get
            {
                return idSign;
            }
            set
            {
                idSign = value;
            }
        }

        public int 氏名表示設定
        {
            get
            {
                return nameDenote;
            }
            set
            {
                nameDenote = value;
            }
        }

        public string 表題
        {
            get
            {
                return headerTitle;
            }
            set
            {
                headerTitle = value;
            }
        }

        public string フッター
        {
            get
            {
                return footerTitle;
            }
            set
            {
                footerTitle = value;
            }
        }

        public cls一覧設定HDR(string gid)
        {
            団体番号 = gid;
            get一覧設定HDR();
        }


        private void get一覧設定HDR()
        {
            string mySQL;

            System.Data.SqlClient.SqlDataReader sdr;
            try
            {
                mySQL = "SELECT * FROM mm40_帳票_構造図_HDR WHERE 団体番号 = " + int.Parse(団体番号);
                sdr = SqlHelper.ExecuteReader(mySQL);
                if (sdr.HasRows == true) {
                    // Only the first row is read. 団体番号 is the table's primary key, so there is at
                    // most one.
                    if (sdr.Read()) {
                        careValue = clsFunc.sqlInt(sdr["治療中表示設定"]);
                        idSign = clsFunc.sqlInt(sdr["個人番号記号"]);
                        nameDenote = clsFunc.sqlInt(sdr["氏名表示設定"]);
                        headerTitle = clsFunc.sqlCstr(sdr["表題"]);
                        footerTitle = clsFunc.sqlCstr(sdr["フッター"]);
                    }
                }
            }
            catch (Exception e1)
            {
                // Failures, including a FormatException from int.Parse above, surface as a plain
                // Exception carrying only the original message.
                throw new Exception(e1.Message);
            }
            sdr.Close();
        }

        public void UpdateData()
        {
            string mySql;
            System.Collections.ArrayList mySqlList = new System.Collections.ArrayList();

            mySql = "UPDATE mm40_帳票_構造図_HDR SET ";
            mySql += "治療中表示設定 = " + careValue;
            mySql += ", 個人番号記号 = " + idSign;
            mySql += ", 氏名表示設定 = " + nameDenote;
            // sqlQuote turns a null title into "", so an unset title is stored as an empty string
            // rather than NULL.
            mySql += ", 表題 = '" + clsFunc.sqlQuote(headerTitle) + "'";
            mySql += ", フッター = '" + clsFunc.sqlQuote(footerTitle) + "'";

            // This int.Parse sits outside the try, so a bad group number surfaces here as the
            // original FormatException.
            mySql += " WHERE 団体番号 = " + int.Parse(団体番号);
            mySqlList.Add(mySql);
            try
            {
                SqlHelper.ExecuteSqlTransaction(mySqlList);
            }
            catch (Exception e1)
            {
                throw new Exception(e1.Message);
            }

        }
    }
}
