/*
 * Reads and writes one group's header settings for the multi-year results list: three integer
 * display options, a title and a footer. The constructor loads the row from mm40_経年結果一覧設定HDR
 * immediately. UpdateData writes the current values back to that same row.
 */
using System;
using System.Collections;
using System.Data.SqlClient;

using mm50simple;

namespace mm50PlgRpt経年表
{
    class cls一覧設定HDR
    {
        //治療中表示設定
        private int careValue = 1;        
        //個人番号記号
        private int idSign = 1;
        //氏名表示設定
        private int nameDenote = 1;

        public int 治療中表示設定
        {
            set { careValue = value; }
            get { return careValue; }
        }
        public int 個人番号記号
        {
            set { idSign = value; }
            get { return idSign; }
        }
        public int 氏名表示設定
        {
            set { nameDenote = value; }
            get { return nameDenote; }
        }

        //表題
        private string headerTitle;
        public string 表題
        {
            set { headerTitle = value; }
            get { return headerTitle; }
        }

        //フッター
        private string footerTitle;
        public string フッター
        {
            set { footerTitle = value; }
            get { return footerTitle; }
        }

        private string 団体番号;


        /// <summary>
        /// Creating the object queries the database at once. A non-numeric gid throws during the
        /// query build.
        /// </summary>
        public cls一覧設定HDR(string gid)
        {
            団体番号 = gid;
            get一覧設定HDR();
        }

        private void get一覧設定HDR()
        {
            string strSql = "SELECT * FROM mm40_経年結果一覧設定HDR WHERE 団体番号 = " + Convert.ToInt32(団体番号);

            SqlDataReader dr;
            try
            {
                dr = SqlHelper.ExecuteReader(strSql);
                // Only the first row is read. With no row the defaults stay (1 for each option,
                // null texts). NULL columns become 0 or "".
                if (dr.HasRows)
                {
                    if (dr.Read())
                    {                       
                        careValue = clsFunc.sqlInt(dr["治療中表示設定"]);
                        idSign = clsFunc.sqlInt(dr["個人番号記号"]);
                        nameDenote = clsFunc.sqlInt(dr["氏名表示設定"]);
                        headerTitle = clsFunc.sqlCstr(dr["表題"]);
                        footerTitle = clsFunc.sqlCstr(dr["フッター"]);
                    }
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            dr.Close();
        }

        /// <summary>
        /// Issues an UPDATE only, so a group with no row gets nothing written. Single quotes are
        /// doubled, and null texts are saved as empty strings.
        /// </summary>
        public void UpdateData()
        {
            string sqlOption;
            ArrayList sqlArray = new ArrayList();

            sqlOption = "UPDATE mm40_経年結果一覧設定HDR SET ";
            sqlOption += "治療中表示設定 = " + careValue;
            sqlOption += ", 個人番号記号 = " + idSign;
            sqlOption += ", 氏名表示設定 = " + nameDenote;
            sqlOption += ", 表題 = '" + (headerTitle ?? "").Replace("'", "''") + "'";
            sqlOption += ", フッター = '" + (footerTitle ?? "").Replace("'", "''") + "'";
            sqlOption += " WHERE 団体番号 = " + Convert.ToInt32(団体番号);

            sqlArray.Add(sqlOption);
            try
            {
                mm40Database.doSqlExec(sqlOption);
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
    }
}
