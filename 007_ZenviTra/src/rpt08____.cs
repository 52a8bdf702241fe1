/*
 * Loads one person's checkup history for a year-by-year report and keeps it in memory, keyed by
 * checkup date. 経年データ取得 stores the person, date and sex, clears earlier results, finishes the
 * column list and runs one query for at most ten checkups on or before the given date. Each kept
 * row becomes a table of display-ready strings. For several tests it also holds a "_色" flag of "1"
 * (needs attention) or "0". mc_健診日 ends up oldest first, and getData and getJudgeData read the
 * tables afterwards, so the load must run first.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZenviTra
{
    /// <summary>
    /// cls個人経年 の概要の説明です。
    /// </summary>
    internal class cls個人経年 : SqlHelper
	{
        /// <summary>
        /// Cap on the number of checkups kept. It sets both the SQL Top clause and the count at
        /// which the read loop stops.
        /// </summary>
        private int 表示件数 = 10;
        /// <summary>
        /// Numeric text that 検索対象 turns into the view name; it must parse as an int.
        /// </summary>
        private string 団体番号 = "0";
        private string 健診日 = "";
        private string 表示必要列 = "";
        private string 腎機能表示必要列 = "";
        private string 性別 = "";

        /// <summary>
        /// Maps each checkup date (yyyy年MM月dd日) to a Hashtable of column name → display string.
        /// Judgement flags sit in the same table under the column name plus "_色".
        /// </summary>
        public System.Collections.Hashtable mdic_判定値取得 = new System.Collections.Hashtable();

        /// <summary>
        /// Holds the dates in the same format as the keys above, oldest first once loading
        /// finishes.
        /// </summary>
        public System.Collections.ArrayList mc_健診日 = new System.Collections.ArrayList();
        
        private string 個人識別キー = "";

        public cls個人経年()
        {

            // Columns that every load selects. 経年データ取得 appends the age column and applies the
            // HbA1c adjustment on each call, and those additions stay on the instance.
            表示必要列 = "[健診_健診データ番号],[個人番号],[実施年月日],[個人_性別],";
            表示必要列 += "[尿潜血],[尿蛋白],[血清クレアチニン],[収縮期血圧],[拡張期血圧],[空腹時血糖],[ＨｂＡ１ｃ],[ＢＭＩ],[腹囲],";
            表示必要列 += "[中性脂肪],[ＨＤＬコレステロール],[血清尿酸],[ＬＤＬコレステロール],[尿中アルブミンＣｒ補正値],[健診機関_名称],";
            表示必要列 += "[血色素量],[体重]";
            表示必要列 += ",[ＨｂＡ１ｃ_ＪＤＳ]";
            // eGFR is kept separate and appended after a comma when the query is built.
            腎機能表示必要列 = "[腎機能_ｅＧＦＲ]";

        }

        /// <summary>
        /// 経年データを取得します。
        /// </summary>
        public void 経年データ取得( string pgroupID, string pid, string pcheckdate, string pSex, mm50ReportBase.mmPlugin帳票Base.HbA1c経年印字形式_e HbA1c形式 , mm50ReportBase.mmPlugin帳票Base.年齢印字形式_e mm年齢印字形式 )
        {
            団体番号 = pgroupID;
            個人識別キー = pid;
            健診日 = pcheckdate;
            性別 = pSex;

            // Clearing first means a second load on the same instance replaces the earlier data
            // rather than mixing with it. Without the clear, Hashtable.Add would throw when a date
            // recurs.
            経年データ格納部品初期化();

            // The age column depends on the print option: age on the checkup date, or otherwise
            // the 年度末 age column.
            if (mm年齢印字形式 == mm50ReportBase.mmPlugin帳票Base.年齢印字形式_e.健診日時点 )
            {
                表示必要列 += ",[個人_健診日年齢]";
            }
            else
            {
                表示必要列 += ",[個人_年度末年齢]";
            }

            表示必要列 = mm50ReportBase.mmPlugin帳票Base.sqlHbA1c対策(表示必要列 , HbA1c形式);

            経年データ取得処理();
        }

        /// <summary>
        /// 経年　格納部品　初期化
        /// </summary>
        private void 経年データ格納部品初期化()
        {
            mc_健診日.Clear();
            mdic_判定値取得.Clear();
        }
        
        /// <summary>
        /// 経年データ取得処理
        /// </summary>
        private void 経年データ取得処理()
        {

            // These locals shadow the 健診日 and 性別 fields. The query and the fallback sex reach the
            // fields through this.
            string 健診日 = "";
            System.Collections.Hashtable row_list = null;

            int k = 0;
            string value = "";
            string hantei = "";
            string 性別 = "";

            string 判定 = "0";

            int 整数 = 0;
            float 浮動少数 = 0;

            // Builds "Select Top 10 … From <group view> Where <pid> And [実施年月日] <= '<date>' Order
            // By [実施年月日] DESC", so the newest checkups come first.
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder( "Select Top " + 表示件数.ToString() + " " );
            strSQL.Append(表示必要列 + "," );
            strSQL.Append(腎機能表示必要列);
            strSQL.Append(" From ");
            strSQL.Append( 検索対象() );
            strSQL.Append(" Where ");
            // pid is inserted verbatim as the first condition, so the caller supplies a complete
            // SQL predicate, not a bare id.
            strSQL.Append(" " + 個人識別キー);
            strSQL.Append(" And [実施年月日] <= '");
            // The date is quoted as text with single quotes doubled, and a null date becomes an
            // empty literal.
            strSQL.Append((this.健診日 ?? "").Replace("'", "''"));
            strSQL.Append("'");
            strSQL.Append(" Order By [実施年月日] DESC" );

            string SQLTemp = strSQL.ToString();
            SqlDataReader dr = SqlHelper.ExecuteReader( SQLTemp );
            if (dr.HasRows==true)
            {
                while (dr.Read())
                {

                    // The date string is the de-duplication key. When two rows fall on the same
                    // day, only the first one read is kept, which with DESC ordering is the row
                    // that sorts first.
                    健診日 = dr.GetDateTime(dr.GetOrdinal("実施年月日")).ToString("yyyy年MM月dd日");
                    // Sex codes 1 and 2 become 男 and 女, and a blank value falls back to the
                    // caller's pSex. Other codes stay as they are, which sends 腹囲 to its neutral
                    // branch.
                    性別 = clsFunc.sqlCstr(dr["個人_性別"]);
                    if (string.IsNullOrEmpty(性別) == true)
                    {
                        性別 = this.性別;
                    }
                    else
                    {
                        if (性別 == "1") 性別 = "男";
                        if (性別 == "2") 性別 = "女";
                    }


                    if (!mc_健診日.Contains(健診日))
                    {
                        mc_健診日.Add(健診日);

                        row_list = new System.Collections.Hashtable();

                        // Each column is stored once; if a name repeats in the result set, the
                        // first value is kept.
                        for (k = 0; k < dr.FieldCount; k++)
                        {
                            string col_name = dr.GetName(k);
                            if (!row_list.ContainsKey(col_name))
                            {
                                // The date column is stored in the library's abbreviated era form.
                                // A column named 年度 is instead turned into era year and month.
                                if (dr.GetName(k).ToString() == "実施年月日")
                                {
                                    value = clsFunc.get和暦h(dr.GetDateTime(k).ToString("yyyy/MM/dd"), "gyy.M.d");
                                }
                                else
                                {
                                    value = clsFunc.sqlCstr(dr[k]);
                                }
                                if (col_name == "年度") value = clsFunc.get和暦h(dr.GetDateTime(k).ToString("yyyy/MM/dd"), "gyy年MM月");

                                // Creatinine and HbA1c are padded to two decimals, so "0.8"
                                // becomes "0.80". Urine protein and urine blood codes become sign
                                // strings, so "3" becomes "＋".
                                if (col_name == "血清クレアチニン" && string.IsNullOrEmpty(value) != true)
                                    value = clsFunc.桁数変換(value, 2);
                                if (col_name == "ＨｂＡ１ｃ" && string.IsNullOrEmpty(value) != true)
                                    value = clsFunc.桁数変換(value, 2);

                                if (col_name == "尿蛋白" && string.IsNullOrEmpty(value) != true)
                                    value = clsFunc.尿糖尿蛋白変換(clsFunc.sqlCstr(dr["尿蛋白"]));
                                if (col_name == "尿潜血" && string.IsNullOrEmpty(value) != true)
                                    value = clsFunc.尿糖尿蛋白変換(clsFunc.sqlCstr(dr["尿潜血"]));

                                // A blank eGFR is stored as "-1", the value the chart class treats
                                // as an empty point.
                                if (col_name == "腎機能_ｅＧＦＲ" && string.IsNullOrEmpty(value) == true ) 
                                    value = "-1" ;

                                row_list.Add( dr.GetName(k).ToString(), value);

                                // "-1" means no judgement applies to this column. Only the cases
                                // below replace it, and only then is a _色 entry added.
                                判定 = "-1";
                                switch (col_name)
                                {
                                    case "収縮期血圧":
                                        // sqlInt and sqlF turn NULL into 0, so a missing value
                                        // falls below every >= threshold and is judged "0". For
                                        // example, systolic 130 gives "1" and 129 gives "0".
                                        整数 = clsFunc.sqlInt(dr[col_name]);
                                        //'0 130未満　正常域内
                                        //'1 130以上　要注意
                                        if (整数 >= 130) 判定 = "1";
                                        else 判定 = "0";
                                        break;
                                    case "拡張期血圧":
                                        整数 = clsFunc.sqlInt(dr[col_name]);
                                        //'0 80未満　正常値
                                        //'1 80以上　要注意
                                        if (整数 >= 80) 判定 = "1";
                                        else 判定 = "0";
                                        break;
                                    case "空腹時血糖":
                                        整数 = clsFunc.sqlInt(dr[col_name]);
                                        //'0 110未満　正常値
                                        //'1 110以上　要注意
                                        if (整数 >= 110) 判定 = "1";
                                        else 判定 = "0";
                                        break;
                                    case "ＨｂＡ１ｃ":
                                        // The flag is computed from the ＨｂＡ１ｃ_ＪＤＳ column, not from
                                        // the ＨｂＡ１ｃ value stored for display; 5.5 or more gives
                                        // "1".
                                        浮動少数 = clsFunc.sqlF( dr["ＨｂＡ１ｃ_ＪＤＳ"] );
                                        //'0 以下　　正常値
                                        //'1 5.5以上 ～ 　要注意
                                        if (浮動少数 >= (float)5.5) 判定 = "1";
                                        else 判定 = "0";
                                        break;
                                    case "ＢＭＩ":
                                        浮動少数 = clsFunc.sqlF(dr[col_name]);
                                        //'0 以下　　正常値
                                        //'1 25以上 ～ 　要注意
                                        if (浮動少数 >= (float)25) 判定 = "1";
                                        else 判定 = "0";
                                        break;
                                    case "腹囲":
                                        浮動少数 = clsFunc.sqlF(dr[col_name]);
                                        // The waist limit depends on the row's sex: 85 for 男 and
                                        // 90 for 女. Any other sex value is judged "0".
                                        if (性別 == "男")
                                        {
                                            //'0 以下　　正常値
                                            //'1 85以上 ～ 　要注意
                                            if (浮動少数 >= (float)85) 判定 = "1";
                                            else 判定 = "0";
                                        }
                                        else if (性別 == "女")
                                        {
                                            //'0 以下　　正常値
                                            //'1 90以上 ～ 　要注意
                                            if (浮動少数 >= (float)90) 判定 = "1";
                                            else 判定 = "0";
                                        }
                                        else
                                        {
                                            判定 = "0";
                                        }
                                        break;
                                    case "中性脂肪":
                                        整数 = clsFunc.sqlInt(dr[col_name]);
                                        //'0 150未満　　正常値
                                        //'1 150以上 ～ 　要注意
                                        if (整数 >= 150) 判定 = "1";
                                        else 判定 = "0";
                                        break;
                                    case "ＨＤＬコレステロール":
                                        // HDL is flagged when it is low. The > 0 guard keeps a
                                        // missing value, read as 0, from being flagged: HDL 35
                                        // gives "1", while NULL gives "0".
                                        整数 = clsFunc.sqlInt(dr[col_name]);
                                        //'0 40以上　正常値
                                        //'1 40未満　要注意
                                        if (整数 > 0 && 整数 < 40) 判定 = "1";
                                        else 判定 = "0";
                                        break;
                                    case "血清尿酸":
                                        浮動少数 = clsFunc.sqlF(dr[col_name]);
                                        //'0 7以下　　正常値
                                        //'1 7を超える　要注意
                                        if (浮動少数 > 7) 判定 = "1";
                                        else 判定 = "0";
                                        break;
                                    case "ＬＤＬコレステロール":
                                        整数 = clsFunc.sqlInt(dr[col_name]);
                                        //'0 120未満　　正常値
                                        //'1 120以上 ～ 　要注意
                                        if (整数 >= 120) 判定 = "1";
                                        else 判定 = "0";
                                        break;
                                    case "血色素量":
                                        // Haemoglobin uses the same low-side rule: 10.5 gives "1",
                                        // while the 0 produced from NULL gives "0".
                                        浮動少数 = clsFunc.sqlF(dr[col_name]);
                                        //'0 11以上　　正常値
                                        //'1 11未満　　要注意
                                        if (浮動少数 > 0 && 浮動少数 < 11 ) 判定 = "1";
                                        else 判定 = "0";
                                        break;
                                }
                                // Flag keys are the column name plus _色, such as 収縮期血圧_色, which
                                // getJudgeData rebuilds from the plain name.
                                if (判定 != "-1")
                                {
                                    col_name += "_色";
                                    row_list.Add(col_name, 判定);
                                }
                            }

                        }
                        /*値の追加 */
                        mdic_判定値取得.Add(健診日, row_list);
                        // Reading stops once ten distinct dates are kept. Skipped duplicate dates
                        // can leave fewer than ten.
                        if (mc_健診日.Count >= 表示件数) break; 
                    }

                }
            }

            dr.Close();

            // The newest-first list is reversed through a temporary copy so that mc_健診日 runs
            // oldest to newest. For example, dates read as C, B, A are stored as A, B, C.
            System.Collections.ArrayList tempmc= new System.Collections.ArrayList();
            for (k = 0; k < mc_健診日.Count; k++) tempmc.Add(mc_健診日[k].ToString());

            mc_健診日.Clear();
            for (k = tempmc.Count - 1; k >= 0; k--) mc_健診日.Add(tempmc[k].ToString());
            tempmc.Clear();
        }

        /// <summary>
        /// ハッシュに保存されている値を返す
        /// </summary>
        /// <param name="pcheckup">健診日</param>
        /// <param name="pfield">項目名</param>
        /// <returns></returns>
        public string getData( string pcheckup, string pfield)
        {
            // Returns "" when the date was not loaded or the column was not selected. Otherwise it
            // returns the stored display string, which is itself "" for a NULL column.
            string rtn = "";

            if (mdic_判定値取得.Contains(pcheckup))
            {
                System.Collections.Hashtable rdic = (System.Collections.Hashtable)mdic_判定値取得[pcheckup];
                if (rdic.Contains(pfield))
                {
                    rtn = rdic[pfield].ToString();
                }
            }
            return rtn;
        }

        /// <summary>
        /// 判定値を返す
        /// </summary>
        /// <param name="pcheckup">健診日</param>
        /// <param name="pfield">項目名</param>
        /// <returns></returns>
        public string getJudgeData(string pcheckup, string pfield)
        {
            // Returns "1" or "0", or "" for columns without a judgement and for dates that were
            // not loaded.
            string rtn = "";
            string settingValue = "" ;

            if (mdic_判定値取得.Contains(pcheckup))
            {
                System.Collections.Hashtable rdic = (System.Collections.Hashtable)mdic_判定値取得[pcheckup];
                settingValue = pfield + "_色";
                if (rdic.Contains(settingValue))
                    rtn = rdic[settingValue].ToString();
            }
            return rtn;
        }

        private string 検索対象()
        {
            string rtn = "";
            // The group number is zero-padded to at least three digits: "7" gives "
            // mm40_d007_帳票_v" and "1234" gives " mm40_d1234_帳票_v". Non-numeric text makes
            // Convert.ToInt32 throw.
            rtn += " mm40_d" + string.Format("{0:000}", System.Convert.ToInt32(団体番号)) + "_帳票_v";
            return rtn;
        }
    }
}
