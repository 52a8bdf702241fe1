/*
 * Loads up to five past checkups for one person from a group's report view and keeps them as
 * per-date string dictionaries for a year-by-year report, with extra print items and ECG/fundus
 * findings alongside. 追加印字情報取得 fills the extra-item column lists, the ECG/fundus item settings and
 * judge危険因子, so it has to run before 経年データ取得 for those values to be fetched and for getJudgeData
 * to answer. 経年データ取得 clears the per-run stores, runs the main query, then queries each kept
 * checkup's extra and ECG/fundus columns by checkup number. Results are read back by date string
 * (yyyy年MM月dd日), with mc_健診日 giving the dates in the chosen order.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using mm50simple;
using Norrevo.Multimarker.mm50Colums;

namespace mm50PlgRpt経年表
{
    class cls個人経年 : SqlHelper
    {              
        private ArrayList mKeySetting;
        private ArrayList mKeyValue;

        /// <summary>
        /// Upper limit on distinct checkup dates kept; reading stops once mc_健診日 reaches this
        /// count.
        /// </summary>
        private int 表示件数 = 5;
        /// <summary>
        /// Group number as a decimal string; it is parsed and zero-padded to three digits to build
        /// the view and table names, so a non-numeric value makes Convert.ToInt32 throw.
        /// </summary>
        private string 団体番号 = "0";

        private string 健診日 = "";
        private string 並び順 = "";

        private string 表示必要列 = "";
        private string 危険因子判定必要列 = "";
        /// <summary>
        /// Keyed by the formatted checkup date; each value is a Hashtable from result column name
        /// to its converted string value.
        /// </summary>
        public Hashtable mdic_判定値取得 = new Hashtable();
        /// <summary>
        /// Distinct checkup dates, newest first while reading, then reordered by 並び順 at the end of
        /// 経年データ取得処理.
        /// </summary>
        public ArrayList mc_健診日 = new ArrayList();

        public ArrayList mc_独自判定経年健診日 = new ArrayList();

        /// <summary>
        /// The 追加項目_ lists are parallel: index k holds the k-th extra print slot, and slots that
        /// are not data type 3 hold "" in every list.
        /// </summary>
        public ArrayList 追加項目_表 = new ArrayList();
        public ArrayList 追加項目_列 = new ArrayList();
        public ArrayList 追加項目_タイトル = new ArrayList();
        public ArrayList 追加項目_基準 = new ArrayList();
        public ArrayList 追加項目_危険因子該当 = new ArrayList();
        /// <summary>
        /// Parallel with 追加項目取得用_健診日時: entry i is the checkup number and entry i of the other is
        /// that checkup's date, and 追加印字経年情報取得 walks both by the same index.
        /// </summary>
        public ArrayList 追加項目取得用_健診データ番号 = new ArrayList();
        public ArrayList 追加項目取得用_健診日時 = new ArrayList();
        /// <summary>
        /// Date string to an ArrayList of extra-item values, one per 追加項目_列 slot in the same order.
        /// </summary>
        public Hashtable mdic_追加項目値 = new Hashtable();

        public cls個人経年()
        {
            // Fixed column lists used by the SELECT in 経年データ取得処理; 経年データ取得 appends the age and
            // HbA1c columns to 表示必要列 before the query runs.
            表示必要列 = "[健診_健診データ番号],[実施年月日],[個人番号],[血糖食後空腹区分],";
            表示必要列 += "[身長],[体重],[ＢＭＩ],[腹囲],[中性脂肪],[ＨＤＬコレステロール],";
            表示必要列 += "[ＡＳＴ],[ＡＬＴ],[γ－ＧＴ],[血清尿酸],[収縮期血圧],[拡張期血圧],";
            表示必要列 += "[ヘマトクリット値],[血色素量], [空腹時血糖],[ｎｏｎ－ＨＤＬコレステロール],";
            表示必要列 += "[ＬＤＬコレステロール],[心電図所見１],[眼底検査_シェイエ分類Ｈ],";
            表示必要列 += "[眼底検査_シェイエ分類Ｓ],[随時血糖],";
            表示必要列 += "[血清クレアチニン],[尿中アルブミンＣｒ補正値],[尿蛋白],[尿糖],[尿潜血]";

            危険因子判定必要列 = "[危険因子_ＢＭＩ判定],[危険因子_腹囲判定],[危険因子_中性脂肪判定],[危険因子_ＨＤＬコレステロール判定],";
            危険因子判定必要列 += "[危険因子_ＡＳＴ判定],[危険因子_ＡＬＴ判定],[危険因子_γ－ＧＴ判定],[危険因子_尿酸判定],[危険因子_収縮期血圧判定],[危険因子_拡張期血圧判定],";
            危険因子判定必要列 += "[危険因子_血糖判定],[危険因子_ＨｂＡ１ｃ判定],[危険因子_総コレステロール判定],[危険因子_ｎｏｎ－ＨＤＬコレステロール判定],[危険因子_ＬＤＬコレステロール判定],";
            危険因子判定必要列 += "[危険因子_糖負荷_ＨｂＡ１ｃ判定],[危険因子_クレアチニン判定],[危険因子_尿蛋白判定],[危険因子_尿潜血判定],";
            危険因子判定必要列 += "[危険因子_眼底Ｓ判定],[危険因子_体脂肪率判定],[危険因子_ヘマトクリット判定],[危険因子_血色素判定],";
            危険因子判定必要列 += "[危険因子_赤血球判定],[危険因子_総蛋白判定],[危険因子_ｅＧＦＲ判定],[危険因子_階層化判定],";
            危険因子判定必要列 += "[危険因子_メタボリック判定],[危険因子_血圧分類判定],[危険因子_収縮期高血圧分類判定],[危険因子_脳心血管リスク判定],";
            危険因子判定必要列 += "[危険因子_脳心血管_リスク層判定],[危険因子_眼底ＫＷ分類判定],[危険因子_眼底Ｈ判定],[危険因子_尿糖判定],";
            危険因子判定必要列 += "[危険因子_微量アルブミン尿判定], [危険因子_血清アルブミン判定]";

        }

        public void 経年データ取得(string pgroupID, ArrayList ks,ArrayList kv,string pcheckdate,int age
            ,mm50ReportBase.mmPlugin帳票Base.HbA1c経年印字形式_e HbA1c印字形式
            ,mm50ReportBase.mmPlugin帳票Base.並び順形式_e 並び順形式)
        {
            // Stores the key settings and check date in fields because the query builder and
            // isColumnType read them from there.
            団体番号 = pgroupID;
            mKeySetting = ks;
            mKeyValue = kv;

            健診日 = pcheckdate;

            // age 1 adds the fiscal-year-end age, 2 the age on the checkup date, and any other
            // value adds no age column.
            if (age == 1)
            {
                表示必要列 += ", [個人_年度末年齢]";
            }
            else if (age == 2)
            {
                表示必要列 += ", [個人_健診日年齢]";
            }

            if (HbA1c印字形式 == mm50ReportBase.mmPlugin帳票Base.HbA1c経年印字形式_e.標準)
            {
                // The standard format reads the NGSP column but aliases it to [ＨｂＡ１ｃ], so callers
                // use the same field name for either format.
                表示必要列 += ", [ＨｂＡ１ｃ_ＮＧＳＰ] as [ＨｂＡ１ｃ]";
            }
            else
            {
                表示必要列 += ", [ＨｂＡ１ｃ]";
            }

            if (並び順形式 == mm50ReportBase.mmPlugin帳票Base.並び順形式_e.昇順)
            {
                並び順 = "昇順";
            }
            else
            {
                並び順 = "降順";
            }

            // Clearing must come before the query, because the fetch steps add to the dictionaries
            // with Add, which throws on a date key that is already present.
            経年データ格納部品初期化();
            経年データ取得処理();

            // 追加印字項目の経年情報を取得する
            追加印字経年情報取得();
        }
        /// <summary>
        /// Empties only the per-run result stores; the 追加項目_ setting lists and 心電図眼底項目 filled by
        /// 追加印字情報取得 are left as they are.
        /// </summary>
        private void 経年データ格納部品初期化()
        {
            // 内部配列要素の初期化
            追加項目取得用_健診データ番号.Clear();
            追加項目取得用_健診日時.Clear();

            // 独自判定経年健診データ
            mc_独自判定経年健診日.Clear();

            // 追加印字項目　経年情報　格納用辞書クリア
            mdic_追加項目値.Clear();
            mc_健診日.Clear();
            mdic_判定値取得.Clear();
            // 心電図眼底用辞書クリア
            mdic_心電図眼底項目値.Clear();
        }
        private void 追加印字経年情報取得()
        {
            string sql = "";
            String sID = "";
            string sDate = "";
            string sField = "";
            string sValue = "";

            SqlDataReader dr = null;

            // One pass per kept checkup, with i pairing the checkup number and the date recorded
            // by 経年データ取得処理.
            for (int i = 0; i < 追加項目取得用_健診データ番号.Count; i++)
            {
                sID = 追加項目取得用_健診データ番号[i].ToString();
                sDate = 追加項目取得用_健診日時[i].ToString();

                ArrayList ary = new ArrayList();

                for (int j = 0; j < 追加項目_列.Count; j++)
                {
                    sField = 追加項目_列[j].ToString();
                    sValue = "";

                    // A blank slot issues no query and adds "", so each ArrayList keeps one entry
                    // per 追加項目_列 slot.
                    if (!string.IsNullOrEmpty(sField))
                    {
                        // One query per slot per checkup: with 5 checkups and 3 slots that is up
                        // to 15 queries here, plus those for ECG/fundus.
                        sql = "Select " + 列名(sField) + " From " + 検索対象();
                        sql = sql + " Where " + cls常数設定.F_健診データ番号 + " = " + sID;

                        dr = SqlHelper.ExecuteReader(sql);
                        if (dr.HasRows)
                            while (dr.Read())
                            {
                                // DateTime columns are formatted like the dictionary keys, and a
                                // null date gives ""; other types go through clsFunc.sqlCstr. When
                                // several rows match, the value from the last row read is kept.
                                if (dr.GetFieldType(dr.GetOrdinal(sField)).ToString() == "System.DateTime")
                                {
                                    if (dr.IsDBNull(dr.GetOrdinal(sField)))
                                    {
                                        sValue = "";
                                    }
                                    else
                                    {
                                        sValue = dr.GetDateTime(dr.GetOrdinal(sField)).ToString("yyyy年MM月dd日");
                                    }
                                }
                                else
                                {
                                    sValue = clsFunc.sqlCstr(dr[dr.GetOrdinal(sField)]);
                                }                            
                            }
                        dr.Close();
                        ary.Add(sValue);
                    }
                    else
                        ary.Add(sValue);
                }
                // Keyed by the same date string as mdic_判定値取得, so callers can look up both with
                // one key.
                mdic_追加項目値.Add(sDate, ary);

                心電図眼底経年情報取得(sID,sDate);
            }
        }

        // 追加印字項目のタイトルと列名を取得する。
        public void 追加印字情報取得(string pid)
        {
            // Loads the settings of extra-print rows 1 to 3 for the group, in that order, so list
            // index 0..2 matches row 1..3.
            cls追加健診項目 cls1 = new cls追加健診項目(pid, 1);
            cls追加健診項目 cls2 = new cls追加健診項目(pid, 2);
            cls追加健診項目 cls3 = new cls追加健診項目(pid, 3);

            ArrayList clsObj = new ArrayList();
            clsObj.Add(cls1);
            clsObj.Add(cls2);
            clsObj.Add(cls3);


            for (int i = 0; i < clsObj.Count; i++)
            {
                cls追加健診項目 cls = (cls追加健診項目)clsObj[i];

                // Only data type 3 rows give a column; other rows still add "" to every list so
                // the slot positions stay aligned.
                if (cls.データ種別 == 3)
                {
                    追加項目_列.Add(cls.データ項目);
                    追加項目_基準.Add(cls.基準値テキスト);
                    追加項目_タイトル.Add(cls.タイトル);
                    追加項目_危険因子該当.Add(cls.危険因子該当);
                }
                else
                {
                    追加項目_列.Add("");
                    追加項目_基準.Add("");
                    追加項目_タイトル.Add("");
                    追加項目_危険因子該当.Add("");
                }
            }

            // 心電図眼底追加
            心電図眼底項目取得(pid);
        }
        /// <summary>
        /// Builds one parameterized SELECT over the group's report view, keeps the first row for
        /// each distinct date up to 表示件数, stores each row as a column-to-string Hashtable, and
        /// finally reorders mc_健診日.
        /// </summary>
        private void 経年データ取得処理()
        {
            string sDate = "";
            string sValue = "";
            bool sGetID = false;

            // Per-checkup map of column name to converted string, stored in mdic_判定値取得 under the
            // date.
            Hashtable senen;

            int i = 0;
            string s = "";

            StringBuilder SbSql = new StringBuilder("Select ");
            SbSql.Append(表示必要列);
            SbSql.Append(",服薬２_血糖,服薬１_血圧,");
            SbSql.Append("服薬３_脂質,");
            SbSql.Append(危険因子判定必要列);
            SbSql.Append(",生理中");
            SbSql.Append(", ｅＧＦＲ,メタボ_判定,階層化_結果,[採血時間(食後)] From ");
            SbSql.Append(検索対象());

            SbSql.Append(" Where ");

            // The reader is opened with CommandBehavior.CloseConnection, so closing it also closes
            // this connection.
            SqlConnection dbcon = mm40Database.zzzSqlConnection();
            SqlCommand dbcom = new SqlCommand();
            dbcom.Connection = dbcon;

            for (i = 0; i < mKeySetting.Count; i++)
            {
                string paramName = "@key" + i;
                SbSql.Append(列名(Convert.ToString(mKeySetting[i])) + " = " + paramName);
                // String and DateTime key columns get the value converted to a string; any other
                // column type gets the raw value, with null sent as DBNull.
                if (isColumnType(i))
                {
                    dbcom.Parameters.AddWithValue(paramName, Convert.ToString(mKeyValue[i]));
                }
                else
                {
                    dbcom.Parameters.AddWithValue(paramName, mKeyValue[i] ?? DBNull.Value);
                }
                // Joins conditions with AND only between pairs, so two keys give "[a] = @key0 AND
                // [b] = @key1".
                if (i + 1 < mKeySetting.Count)
                {
                    SbSql.Append(" AND ");
                }
            }

            SbSql.Append(" And [実施年月日] <= @checkdate");
            dbcom.Parameters.AddWithValue("@checkdate", 健診日 ?? "");
            // Newest first, so when a date repeats the first row read for it wins, and the break
            // below keeps the most recent checkups.
            SbSql.Append(" Order By [実施年月日] DESC");

            string sql = SbSql.ToString();

            dbcom.CommandText = sql;
            dbcon.Open();
            SqlDataReader dr = dbcom.ExecuteReader(CommandBehavior.CloseConnection);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    sDate = dr.GetDateTime(dr.GetOrdinal("実施年月日")).ToString("yyyy年MM月dd日");
                    // A second row on an already-seen date is skipped entirely, including its
                    // checkup number, so the number and date lists stay in step.
                    if (!mc_健診日.Contains(sDate))
                    {
                        mc_健診日.Add(sDate);

                        senen = new Hashtable();

                        sGetID = false;
                        for (i = 0; i < dr.FieldCount; i++)
                        {
                            // If the SELECT returns two columns with the same name, only the first
                            // one's value is kept.
                            if (!senen.ContainsKey(dr.GetName(i).ToString()))
                            {
                                sValue = clsFunc.sqlCstr(dr[i]);

                                // Urine sugar, protein and blood values pass through a
                                // code-to-display conversion, and both eGFR columns pass through
                                // egfr変換 before they are stored.
                                if ((dr.GetName(i).ToString() == "尿糖") 
                                    || (dr.GetName(i).ToString() == "尿蛋白") 
                                    || (dr.GetName(i).ToString() == "尿潜血"))
                                {
                                    sValue = clsFunc.尿糖尿蛋白変換(sValue);
                                }

                                if (dr.GetName(i).ToString() == "ｅＧＦＲ")
                                {
                                    sValue = clsFunc.egfr変換(sValue);
                                }
                                if (dr.GetName(i).ToString() == "腎機能_ｅＧＦＲ")
                                {
                                    sValue = clsFunc.egfr変換(sValue);
                                }
                                                            
                                senen.Add(dr.GetName(i).ToString(), sValue);
                            }

                            // 健診データ番号を退避onry
                            if (!sGetID)
                            {
                                // Records the checkup number only once per row, from the first
                                // column whose name contains 健診_健診データ番号; it is the first column of
                                // 表示必要列.
                                if (dr.GetName(i).ToString().Contains("健診_健診データ番号"))
                                {
                                    追加項目取得用_健診データ番号.Add(sValue);
                                    sGetID = true;
                                }
                            }
                        }
                        s = "メタボリックシンドローム_表示結果";
                        sValue = get_メタボ(dr);
                        // Adds a derived entry, not a column, holding the text label for the
                        // メタボ_判定 code.
                        senen.Add(s, sValue);

                        追加項目取得用_健診日時.Add(sDate);
                        mdic_判定値取得.Add(sDate, senen);
                     

                        // Stops at the 表示件数-th distinct date; with the default 5, a person with
                        // eight checkups before the check date keeps only the five newest.
                        if (mc_健診日.Count >= 表示件数)
                        {
                            break;
                        }
                    }
                }
            }
            dr.Close();

            if (mc_健診日.Count > 0)
            {
                ArrayList tempList = new ArrayList();
                string sTemp = "";
                // The rows arrived newest first, so 昇順 reverses them: read order D3, D2, D1
                // becomes D1, D2, D3, while 降順 copies them unchanged.
                if (並び順.Equals("昇順"))
                {
                    for(i = mc_健診日.Count - 1; i >= 0;i--)
                    {
                        sTemp = mc_健診日[i].ToString();
                        tempList.Add(sTemp);
                    }
                }else if (並び順.Equals("降順"))
                {
                    for(i = 0;i < mc_健診日.Count ;i++)
                    {
                        sTemp = mc_健診日[i].ToString();
                        tempList.Add(sTemp);
                    }
                }

                mc_健診日.Clear();

                for (i = 0; i < tempList.Count; i++)
                {
                    sTemp = tempList[i].ToString();
                    mc_健診日.Add(sTemp);
                }

                
                tempList.Clear();
            }

        }

        /// <summary>
        /// Maps メタボ_判定 codes 1 to 4 to their labels; any other value, including null, gives "".
        /// </summary>
        private string get_メタボ(SqlDataReader pReader)
        {
            string value = "";

            if (clsFunc.sqlCstr(pReader["メタボ_判定"]) == "1") value = "基準該当";
            if (string.IsNullOrEmpty(value)) if (clsFunc.sqlCstr(pReader["メタボ_判定"]) == "2") value = "予備群該当";
            if (string.IsNullOrEmpty(value)) if (clsFunc.sqlCstr(pReader["メタボ_判定"]) == "3") value = "非該当";
            if (string.IsNullOrEmpty(value)) if (clsFunc.sqlCstr(pReader["メタボ_判定"]) == "4") value = "判定不能";

            return value;
        }


        /// <summary>
        /// Returns the stored string for a date key and column name, or "" when either is absent.
        /// </summary>
        public string getData(string pcheckup, string pfield)
        {
            string result = "";

            if (mdic_判定値取得.Contains(pcheckup))
            {
                Hashtable checkups = (Hashtable)mdic_判定値取得[pcheckup];
                if (checkups.Contains(pfield))
                {
                    result = checkups[pfield].ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Looks up the judgement column of pfield (cls危険因子判別.危険因子判定列名) and returns that
        /// column's value in the checkup; judge危険因子 is set by 追加印字情報取得.
        /// </summary>
        public string getJudgeData(string pcheckup, string pfield)
        {
            string result = "";
            string value = "";

            // pcheckup must use the dictionary key format, such as a date shown in mc_健診日.
            if (mdic_判定値取得.Contains(pcheckup))
            {
                Hashtable checkups = (Hashtable)mdic_判定値取得[pcheckup];
                // judge危険因子 is null until 追加印字情報取得 has run, and the result is then "".
                if (judge危険因子 != null)
                {
                    value = judge危険因子.危険因子判定列名(pfield);
                    if (checkups.Contains(value)) result = checkups[value].ToString();
                }
            }

            return result;
        }


        /// <summary>
        /// Builds the report view name with a leading space, such as " mm40_d007_帳票_v" for group
        /// "7", so it can follow "From" directly.
        /// </summary>
        private string 検索対象()
        {
            string result = "";
            result  = result + " mm40_d" + string.Format("{0:000}", (Convert.ToInt32(団体番号))) + "_帳票_v";

            return result;
        }

        /// <summary>
        /// Reads one row of the key column from the group's 健診データ table and reports whether it is a
        /// string or DateTime column.
        /// </summary>
        private bool isColumnType(int i)
        {
            bool result = false;
            
            string sqlstring = "SELECT TOP 1 " + 列名(mKeySetting[i].ToString()) + " FROM mm40_d";
            sqlstring = sqlstring + string.Format("{0:000}", (Convert.ToInt32(団体番号)))+ "_健診データ";
            SqlDataReader dr;
            try
            {
                dr = SqlHelper.ExecuteReader(sqlstring);
                // When the table has no rows the type is never read and the result is false, so
                // the key value is then sent as its raw object.
                if (dr.HasRows)
                {
                    if (dr.Read())
                    {
                        if (dr.GetFieldType(0).ToString() == "System.String" || 
                            dr.GetFieldType(0).ToString() == "System.DateTime")
                        {
                            result = true;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            dr.Close();
            return result;
        }

        /// <summary>
        /// Brackets a column name and doubles any ']', so "a]b" becomes "[a]]b]" and null becomes
        /// "[]".
        /// </summary>
        private static string 列名(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }



        #region 心電図眼底　一覧

        // 行番号
        private static readonly int[] GROUP_NO = { 11, 12, 13 };

        private static readonly string CARDIOITEM_NAME = "心電図所見１";

        private static readonly string EYEITEM1_NAME = "眼底検査_シェイエ分類Ｈ_テキスト";

        private static readonly string EYEITEM2_NAME = "眼底検査_シェイエ分類Ｓ_テキスト";

        private static readonly string EYEITEM3_NAME = "眼底検査_キースワグナー分類_テキスト";

        public ArrayList 心電図眼底項目 = new ArrayList();

        public Hashtable mdic_心電図眼底項目値 = new Hashtable();

        /// <summary>
        /// Set only in 心電図眼底項目取得; it maps item names to judgement columns, thresholds and
        /// risk-factor status.
        /// </summary>
        private cls危険因子判別 judge危険因子;
        #endregion

        #region 心電図眼底　一覧（経年設定値）
        //団体毎に心電図眼底分の設定を持つ。
        private void 心電図眼底項目取得(string groupNo)
        {
            //設定されていなければ新規に設定値を登録する。
            if (!cehckNewItems(groupNo))
            {
                // Inserts all three rows only when row 11 is missing, since cehckNewItems checks
                // that row alone.
                AddNewItemRec(groupNo);
            }

            // Created before the defaults are filled, because filling calls judge危険因子 for
            // thresholds and risk-factor status.
            judge危険因子 = new cls危険因子判別(groupNo);

            cls追加健診項目 cls1 = new cls追加健診項目(groupNo, GROUP_NO[0]);
            cls追加健診項目 cls2 = new cls追加健診項目(groupNo, GROUP_NO[1]);
            cls追加健診項目 cls3 = new cls追加健診項目(groupNo, GROUP_NO[2]);

            心電図眼底項目.Add(cls1);
            心電図眼底項目.Add(cls2);
            心電図眼底項目.Add(cls3);

            // Defaults are filled only for a non-zero group; for group "0" the loaded settings are
            // used as they are.
            if (groupNo != "0")
            {
                Get心電図眼底項目(groupNo);
            }
        }

        //既存団体　追加追加健診項目設定レコードがあるかチェックして、
        //  なければ新規に登録する。
        private bool cehckNewItems(string groupNo)
        {
            //戻値
            bool result = false;

            //検索クエリ作成
            string sql = "SELECT * FROM mm40_経年結果一覧追加健診項目 WHERE 団体番号 = " + Convert.ToInt32(groupNo);
            // Existence of row 11 alone decides the result; rows 12 and 13 are not checked.
            sql += " AND 行番号 = " + GROUP_NO[0];
            //レコードの有無チェック
            SqlDataReader dr = null;
            try
            {
                dr = SqlHelper.ExecuteReader(sql);
                if (dr.HasRows)
                {
                    result = true;
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                if (dr != null) dr.Close();
                throw new Exception(ex.Message);
            }
            return result;
        }

        // 新規設定　該当団体　対象団体へのDatarowを追加する。
        private void AddNewItemRec(string groupNo)
        {
            String strSql = "insert into mm40_経年結果一覧追加健診項目 (団体番号, 行番号) values (" + Convert.ToInt32(groupNo) + ", ";
            using (SqlConnection dbcon = mm40Database.zzzSqlConnection())
            {

                dbcon.Open();

                SqlCommand dbcom = new SqlCommand();
                dbcom.Connection = dbcon;

                // The three inserts run in one transaction, so a SqlException rolls them all back
                // and leaves no partial set of rows.
                using (SqlTransaction dbTrans = dbcon.BeginTransaction())
                {
                    dbcom.Transaction = dbTrans;
                    try
                    {

                        //テーブルに1つのレコードを挿入、更新、削除するSQLコマンド
                        for (int i = 0; i < GROUP_NO.Length; i++)
                        {
                            string sql = strSql + GROUP_NO[i] + ")";
                            dbcom.CommandText = sql;
                            dbcom.ExecuteNonQuery();
                        }

                        // 追加そして更新
                        dbTrans.Commit();

                        dbcon.Close();
                    }
                    catch (SqlException ex)
                    {
                        dbTrans.Rollback();
                        dbcon.Close();
                        throw new Exception(ex.Message);
                    }
                }

            }
        }

        //新規設定　心電図眼底項目初期値格納
        private void Get心電図眼底項目()
        {
            for (int i = 0; i < 心電図眼底項目.Count; i++)
            {
                cls追加健診項目 cls = (cls追加健診項目)心電図眼底項目[i];

                // 新規時には、DataRec itemNodeは空になる。
                if (string.IsNullOrEmpty(cls.データ項目))
                {
                    cls.データ種別 = 3;
                    cls.カテゴリ = 1;
                    if (GROUP_NO[0] == cls.行番号)
                    {
                        cls.データ項目 = CARDIOITEM_NAME;
                        cls.基準値テキスト = getDefaultBaseString(CARDIOITEM_NAME);
                    }else if (GROUP_NO[1] == cls.行番号)
                    {
                        cls.データ項目 = EYEITEM1_NAME;
                        cls.基準値テキスト = getDefaultBaseString(EYEITEM1_NAME);
                    }else if (GROUP_NO[2] == cls.行番号)
                    {
                        cls.データ項目 = EYEITEM2_NAME;
                        cls.基準値テキスト = getDefaultBaseString(EYEITEM2_NAME);
                    }

                    if (judge危険因子.危険因子項目判定(cls.データ項目))
                    {
                        cls.危険因子該当 = 1;
                    }

                    cls.データindex = getDataIndex(cls.データ項目);
                }
                cls.UpdateData();
            }
        }

        //登録済み　心電図眼底項目設定値取得
        private void Get心電図眼底項目(string groupNo)
        {
            for (int i = 0; i < 心電図眼底項目.Count; i++)
            {
                cls追加健診項目 cls = (cls追加健診項目)心電図眼底項目[i];

                // 新規時には、DataRec itemNodeは空になる。
                if (string.IsNullOrEmpty(cls.データ項目))
                {
                    cls.データ種別 = 3;
                    cls.カテゴリ = 1;
                    // Row 13 is given the Scheie S item, so the Keith-Wagener name is never
                    // assigned here.
                    if (GROUP_NO[0] == cls.行番号)
                    {
                        cls.データ項目 = CARDIOITEM_NAME;
                        cls.基準値テキスト = getDefaultBaseString(CARDIOITEM_NAME);
                    }
                    else if (GROUP_NO[1] == cls.行番号)
                    {
                        cls.データ項目 = EYEITEM1_NAME;
                        cls.基準値テキスト = getDefaultBaseString(EYEITEM1_NAME);
                    }
                    else if (GROUP_NO[2] == cls.行番号)
                    {
                        cls.データ項目 = EYEITEM2_NAME;
                        cls.基準値テキスト = getDefaultBaseString(EYEITEM2_NAME);
                    }

                    if (judge危険因子.危険因子項目判定(cls.データ項目))
                    {
                        cls.危険因子該当 = 1;
                    }

                    // The column index comes from the group passed in, not from 団体番号.
                    cls.データindex = getDataIndex(cls.データ項目,groupNo);
                }
                cls.UpdateData();
            }
        }


        //基準値テキスト　デフォルト値取得取得
        private string getDefaultBaseString(string itemName)
        {
            string result = "";

            string baseValue = judge危険因子.Get閾値(itemName);


            if (string.Equals(itemName, EYEITEM1_NAME))
            {

                // For example a threshold of "1 ～ " becomes "H1".
                baseValue = "H" + baseValue.Replace(" ～ ", "");
            }
            else if (string.Equals(itemName, EYEITEM2_NAME))
            {

                baseValue = "S" + baseValue.Replace(" ～ ", "");
            }
            else if (string.Equals(itemName, EYEITEM3_NAME))
            {

                baseValue = baseValue.Replace(" ～ ", "");
            }
            else if (string.Equals(itemName, CARDIOITEM_NAME))
            {
                //置き換え不要。
                if (string.IsNullOrEmpty(baseValue))
                {
                    baseValue = "異常なし";
                }
            }


            result = baseValue;

            return result;
        }


        // 検索データ（心電図・眼底データ取得）
        // pdate = 健診日
        // pid = 健診データ番号
        private void 心電図眼底経年情報取得( string 健診データ番号, string 健診日時)
        {

            string sql = "";
            String sID = "";
            string sDate = "";
            string sField = "";
            string sValue = "";

            SqlDataReader dr = null;

            sID = 健診データ番号;
            sDate = 健診日時;

            ArrayList ary = new ArrayList();

            // One query per slot for this checkup, in 心電図眼底項目 order; a blank item or a missing row
            // gives "", and with several rows the last one read wins.
            for (int j = 0; j < 心電図眼底項目.Count; j++)
            {
                cls追加健診項目 cls = (cls追加健診項目)心電図眼底項目[j];
                sField = cls.データ項目;
                sValue = "";

                if (!string.IsNullOrEmpty(sField))
                {
                    sql = "Select " + 列名(sField) + " From " + 検索対象();
                    sql = sql + " Where " + cls常数設定.F_健診データ番号 + " = " + sID;
                    dr = SqlHelper.ExecuteReader(sql);
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            sValue = clsFunc.sqlCstr(dr[dr.GetOrdinal(sField)]);
                        }
                    }

                    dr.Close();
                    ary.Add(sValue);
                }
                else
                    ary.Add(sValue);
            }
            // The date keys come from mc_健診日, which holds no duplicates, so this Add does not meet
            // an existing key within one run.
            mdic_心電図眼底項目値.Add(健診日時, ary);
        }

        //列情報管理  スーパークラスのインスタンスから、
        //  目的の心電図所見、眼底所見の列番号を取得。
        // Item1 = (1=健診結果、2=肉眼所見、3=独自判定）
        // Item2 = itemname=項目名
        // Item3 - 全団体共通のため、項目列０（団体依存値）のみ取得
        private int getDataIndex(string itemName)
        {
            int id;

            int.TryParse(団体番号, out id);

            mm団体 団体 = 団体一覧.get団体(id);

            mm50列情報管理 col = new mm50列情報管理_共通ビュー(団体);
            int index = col.di列情報[itemName].カテゴリ.列一覧.Count;
            return index;
        }

        /// <summary>
        /// Resolves the group from groupNo (a failed parse gives 0), builds the common-view column
        /// information for it, and returns how many columns the item's category has.
        /// </summary>
        private int getDataIndex(string itemName , string groupNo)
        {
            int id;

            int.TryParse(groupNo, out id);

            mm団体 団体 = 団体一覧.get団体(id);

            mm50列情報管理 col = new mm50列情報管理_共通ビュー(団体);
            int index = col.di列情報[itemName].カテゴリ.列一覧.Count;
            return index;
        }


        #endregion
    }
}
