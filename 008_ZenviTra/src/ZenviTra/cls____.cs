/*
 * Collects one person's checkup history for a multi-year result list. It reads up to five distinct
 * checkup dates on or before a given date from the group's report view, newest first, and keeps
 * each date's columns in a per-date table; it then fetches extra items and ECG and fundus items
 * for each of those checkups. 追加印字情報取得 must run before 経年データ取得, because it fills 心電図眼底項目 and
 * judge危険因子, which the per-checkup ECG and fundus lookups read. Callers read the results back
 * through getData and getJudgeData, keyed by the date text in mc_健診日.
 */
using System;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using Norrevo.Multimarker.mm50Colums;

namespace ZenviTra
{
	#region クラス cls個人経年
    /// <summary>
    /// 個人受診者経年情報クラス
    /// 処理概要：個人受診者経年情報取得を行う
    /// 　　　　：印字件数分後戻りし情報取得
    /// </summary>
    internal class cls個人経年 : SqlHelper
    {
        /// <summary>
        /// Set by 心電図眼底項目取得; getDefaultBaseString and the item-filling loops read it, so they must
        /// not run before that method.
        /// </summary>
        cls危険因子判別 judge危険因子;

        /// <summary>
        /// 治療中取得
        /// </summary>
        /// <returns></returns>
        public bool 治療中
        {
            // Only 追加印字情報取得 sets the backing flag, turning it on from the group's header setting;
            // nothing in this class turns it off again.
            get { return is治療中; }
            set { is治療中 = value; }
        }

        #region 経年情報りテラル変数
        /// <summary>
        /// 受診者情報に関する表示件数
        /// </summary>
        private int 表示件数 = 5;
        /// <summary>
        /// 団体番号
        /// </summary>
        private string 団体番号 = "0";

        //並び順
        private string 並び順 = "";

        //健診日
        private string 健診日 = "";
        /// <summary>
        /// 表示に使用する要素
        /// </summary>
        private string 表示必要列 = "";

        /// <summary>
        /// 項目ごとの判定項目名と、受診日ごとの取得値
        /// </summary>
        public Hashtable mdic_判定値取得 = new Hashtable();
        /// <summary>
        /// 一覧に記載されている受診日（独自判定の考慮なし）
        /// </summary>
        public ArrayList mc_健診日 = new ArrayList();
        /// <summary>
        /// 一覧に記載されている受診日（独自判定の考慮あり）
        /// </summary>
        public ArrayList mc_独自判定経年健診日 = new ArrayList();

        //治療中フラグ
        private bool is治療中 = false;

        //危険因子に必要な表示項目群
        private string 危険因子判定必要列 = "";

        //追加項目
        public ArrayList 追加項目_表 = new ArrayList();
        /// <summary>
        /// 追加項目_表 and 追加項目_列 are parallel lists read by the same index, giving a table name and a
        /// column name for each extra item; an entry with either part empty yields an empty value.
        /// </summary>
        public ArrayList 追加項目_列 = new ArrayList();
        public ArrayList 追加項目_タイトル = new ArrayList();
        public ArrayList 追加項目_基準 = new ArrayList();
        /// <summary>
        /// These two lists are parallel: they hold one checkup data number and one date key per
        /// date kept, in the newest-first order of the query.
        /// </summary>
        public ArrayList 追加項目取得用_健診データ番号 = new ArrayList();
        public ArrayList 追加項目取得用_健診日時 = new ArrayList();
        /// <summary>
        /// Maps a date key to the list of extra-item values, in the order of 追加項目_表.
        /// </summary>
        public Hashtable mdic_追加項目値 = new Hashtable();

        //心電図・眼底項目
        public ArrayList 心電図眼底項目 = new ArrayList();
        /// <summary>
        /// Maps a date key to the ECG and fundus values, in the order of 心電図眼底項目.
        /// </summary>
        public Hashtable mdic_心電図眼底項目値 = new Hashtable();

        //個人の検索条件
        private string 個人識別キー = "";
        #endregion
     

        #region コンストラクタ
        /// <summary>
        /// These are fixed column lists for the history query; the age column and the HbA1c form
        /// are added later by 経年データ取得, so both strings must remain bracketed column names joined by
        /// commas.
        /// </summary>
        public cls個人経年()
        {
            表示必要列 = "[健診_健診データ番号],[実施年月日],[個人番号],[血糖食後空腹区分],";
            表示必要列 += "[身長],[体重],[ＢＭＩ],[腹囲],[中性脂肪],[ＨＤＬコレステロール],";
            表示必要列 += "[ＡＳＴ],[ＡＬＴ],[γ－ＧＴ],[血清尿酸],[収縮期血圧],[拡張期血圧],";
            表示必要列 += "[ヘマトクリット値],[血色素量],[ＨｂＡ１ｃ],[空腹時血糖],[ｎｏｎ－ＨＤＬコレステロール],";
            表示必要列 += "[ＬＤＬコレステロール],[心電図所見１],[眼底検査_シェイエ分類Ｈ],";
            表示必要列 += "[眼底検査_シェイエ分類Ｓ],[随時血糖],";
            表示必要列 += "[血清クレアチニン],[尿中アルブミンＣｒ補正値],[尿蛋白],[尿糖],[尿潜血]";
            
            危険因子判定必要列 = "[危険因子_ＢＭＩ判定],[危険因子_腹囲判定],[危険因子_中性脂肪判定],[危険因子_ＨＤＬコレステロール判定],";
            危険因子判定必要列+="[危険因子_ＡＳＴ判定],[危険因子_ＡＬＴ判定],[危険因子_γ－ＧＴ判定],[危険因子_尿酸判定],";
            危険因子判定必要列+="[危険因子_収縮期血圧判定],[危険因子_拡張期血圧判定],[危険因子_血糖判定],[危険因子_ＨｂＡ１ｃ判定],";
            危険因子判定必要列+="[危険因子_ｎｏｎ－ＨＤＬコレステロール判定],[危険因子_ＬＤＬコレステロール判定],";
            危険因子判定必要列+="[危険因子_ヘマトクリット判定],[危険因子_血色素判定],[危険因子_尿糖判定],[危険因子_眼底Ｈ判定],[危険因子_眼底Ｓ判定],";
            危険因子判定必要列 += "[危険因子_クレアチニン判定],[危険因子_ｅＧＦＲ判定],[危険因子_微量アルブミン尿判定],[危険因子_尿蛋白判定],[危険因子_尿潜血判定]";
            危険因子判定必要列 += ",[危険因子_眼底Ｈ判定],[危険因子_眼底Ｓ判定],[危険因子_眼底ＫＷ分類判定]";
        }

        #endregion

        #region パブリックメソッド
        /// <summary>
        /// 経年データ取得
        /// 引数　個人番号
        /// </summary>
        public void 経年データ取得(string pgroupID, string pid, string pcheckdate, mm50ReportBase.mmPlugin帳票Base.HbA1c経年印字形式_e HbA1c形式, mm50ReportBase.mmPlugin帳票Base.年齢印字形式_e mm年齢印字形式, mm50ReportBase.mmPlugin帳票Base.並び順形式_e 並び順形式)
        {
            // pid is placed after Where as the whole condition, so callers pass a condition
            // expression. pcheckdate is compared as quoted text against the checkup date column.
            団体番号 = pgroupID;
            個人識別キー = pid;
            健診日 = pcheckdate;

            // Clearing first drops the previous person's dates and values; without it,
            // Hashtable.Add for a date already seen would throw.
            経年データ格納部品初期化();

            // Adds the age column that matches the chosen age basis; each call appends to the same
            // field.
            if (mm年齢印字形式 == mm50ReportBase.mmPlugin帳票Base.年齢印字形式_e.健診日時点)
            {//健診日基準
                表示必要列 += ",[個人_健診日年齢]";
            }
            else
            {//年度末基準
                表示必要列 += ",[個人_年度末年齢]";
            }

            //並び順
            if (並び順形式 == mm50ReportBase.mmPlugin帳票Base.並び順形式_e.昇順)
            {
                並び順 = "昇順";
            }
            else
            {
                並び順 = "降順";
            }
            //HbA1cのみ別形式で取得
            表示必要列 = mm50ReportBase.mmPlugin帳票Base.sqlHbA1c対策(表示必要列, HbA1c形式);

            // The history query must run first, because it fills the checkup numbers and date keys
            // that 追加印字経年情報取得 loops over.
            経年データ取得処理();

            追加印字経年情報取得();
        }

        /// <summary>
        /// Clears every per-person collection except 心電図眼底項目, which keeps the items loaded by
        /// 追加印字情報取得.
        /// </summary>
        private void 経年データ格納部品初期化()
        {
            //  
            //   追加項目(団体ごと)
            //    Col          Name                          Default                 Attr
            //     1            団体番号                      (空白)                  int            
            //     2            行番号                        (空白)                  int            
            //     3            データ種別                    (空白)                  tinyint        
            //     4            テーブル名                    (空白)                  varchar        
            //     5            フィールド名                  (空白)                  nvarchar       
            //     6            データ項目                    (空白)                  nvarchar       
            //     7            単位                          (空白)                  nvarchar       
            //     8            カテゴリ                      (空白)                  int            
            //     9            基準値テキスト                (空白)                  nvarchar       
            //     10           基準値下限                    (空白)                  float          
            //     11           基準値上限                    (空白)                  float          
            //     12           危険因子該当                  (空白)                  int            
            //   -------------------------------
            //   追加項目_表
            //   追加項目_列
            //   追加項目_タイトル
            //   追加項目_基準
            //   -------------------------------
            追加項目取得用_健診データ番号.Clear();
            追加項目取得用_健診日時.Clear();

            mc_独自判定経年健診日.Clear();
            mdic_追加項目値.Clear();

            mc_健診日.Clear();

            mdic_判定値取得.Clear();
        
            // Reloads item names mapped to judgment names; getJudgeData relies on these entries
            // sitting in the same table as the per-date rows. Two items map to 血糖判定, which is
            // allowed because only keys must be unique.
            mdic_判定値取得.Add("ＢＭＩ","ＢＭＩ判定");
            mdic_判定値取得.Add("腹囲","腹囲判定");
            mdic_判定値取得.Add("中性脂肪","中性脂肪判定");
            mdic_判定値取得.Add("ＬＤＬコレステロール","ＬＤＬコレステロール判定");
            mdic_判定値取得.Add("ＧＯＴ","ＡＳＴ判定");
            mdic_判定値取得.Add("ＧＰＴ","ＡＬＴ判定");
            mdic_判定値取得.Add("γ－ＧＴＰ","γ－ＧＴ判定");
            mdic_判定値取得.Add("尿酸","尿酸判定");
            mdic_判定値取得.Add("最高血圧","収縮期血圧判定");
            mdic_判定値取得.Add("最低血圧","拡張期血圧判定");
            mdic_判定値取得.Add("空腹時血糖値","血糖判定");
            mdic_判定値取得.Add("随時血糖値","血糖判定");
            mdic_判定値取得.Add("ＨｂＡ１ｃ","ＨｂＡ１ｃ判定");
            mdic_判定値取得.Add("ｎｏｎ－ＨＤＬコレステロール","ｎｏｎ－ＨＤＬコレステロール判定");
            mdic_判定値取得.Add("ＨＤＬコレステロール","ＨＤＬコレステロール判定");

            mdic_心電図眼底項目値.Clear();
        }

        /// <summary>
        /// 印字経年情報取得
        /// </summary>
        private void 追加印字経年情報取得()
        {
            #region 個人の対象情報取得
            string mstrSQLq = "";
            string 取得時健診データ番号 = "";
            string 取得時健診日時 = "";
            string 取得時追加項目DBTABLE = "";
            string 取得時追加項目DBCLUMN = "";
            SqlDataReader readerC = null;

            // Walks the checkups kept by the history query; index i pairs a checkup data number
            // with its date key.
            for (int i = 0; i < 追加項目取得用_健診データ番号.Count; i++)
            {
                取得時健診データ番号 = 追加項目取得用_健診データ番号[i].ToString();
                取得時健診日時 = 追加項目取得用_健診日時[i].ToString();
                ArrayList _val = new ArrayList();
                for (int k = 0; k < 追加項目_表.Count; k++)
                {
                    取得時追加項目DBTABLE = 追加項目_表[k].ToString();
                    取得時追加項目DBCLUMN = 追加項目_列[k].ToString();

                    string _value = "";

                    if (!string.IsNullOrEmpty(取得時追加項目DBTABLE) && !string.IsNullOrEmpty(取得時追加項目DBCLUMN))
                    {
                        // Runs one query per checkup and item. The column is read from the item's
                        // own table, filtered by the checkup data number, which is inserted into
                        // the text as is.
                        mstrSQLq = "Select " + 取得時追加項目DBCLUMN + " From " + 取得時追加項目DBTABLE + " Where " + cls常数設定.F_健診データ番号 + " = " + 取得時健診データ番号;
                        readerC = SqlHelper.ExecuteReader(mstrSQLq);
                        // If several rows match, the last one read wins; if none match, the value
                        // stays empty.
                        if (readerC.HasRows)
                            while (readerC.Read())
                                _value = (string)SqlHelper.getReaderValue(readerC, 取得時追加項目DBCLUMN);
                        readerC.Close();
                        _val.Add(_value);
                    }
                    else _val.Add(_value);

                }
                // Date keys are unique here because the history query kept each date only once.
                mdic_追加項目値.Add(取得時健診日時, _val);
                // The ECG and fundus values for the same checkup are fetched in the same pass.
                心電図眼底経年情報取得(取得時健診データ番号, 取得時健診日時);

            }
            #endregion
        }
        /// <summary>
        /// パブリックメソッド（個人別経年情報追加印字用情報取得）
        /// </summary>
        public void 追加印字情報取得(string pid)
        {
            // The argument is used as a group number: it selects the header settings row and the
            // group's ECG and fundus items.
            cls一覧設定HDR chkSet = new cls一覧設定HDR(pid);
            // Example: a stored 治療中表示設定 of 1 equals p_治療中表示, so the treatment flag is turned on; 2
            // or 0 leave it as it was.
            if(chkSet.治療中表示設定==chkSet.p_治療中表示)
            {
                is治療中 = true;
            }

            心電図眼底項目取得(pid);

        }
        #endregion


        #region プライベートメソッド
        /// <summary>
        /// 経年データ取得処理
        /// </summary>
        private void 経年データ取得処理()
        {
            string mdic_Key = "";    //ハッシュテーブル用
            string mdic_Value = "";
            bool find_健診データ番号;    //健診データ番号のチェックフラグ
            Hashtable hashTable;   //データ格納用ハッシュテーブル
            int j = 0;    //ループ用

            System.Text.StringBuilder stmsg = new System.Text.StringBuilder("Select ");
            stmsg.Append(表示必要列);
            //服薬追加
            stmsg.Append(",服薬２_血糖,服薬１_血圧,");
            stmsg.Append("服薬３_脂質,");
          
            stmsg.Append(危険因子判定必要列);
            //治療中使用フィールド追加
            stmsg.Append(", 生理中");
            // These trailing columns feed the metabolic text and the treatment display; here they
            // are only stored as plain values.
            stmsg.Append(", 腎機能_ｅＧＦＲ,メタボ_判定結果,メタボ_判定,階層化_ステップ４,[採血時間(食後)] From ");
            stmsg.Append(検索対象());

            stmsg.Append(" Where " + 個人識別キー);
            stmsg.Append(" And " + cls常数設定.F_健診日 +" <= '" + 健診日 + "'");
            // Newest first, so the loop below keeps the latest five distinct dates and then stops.
            stmsg.Append(" Order By [実施年月日] DESC");

            //完成SQL
            string mstrSQL = stmsg.ToString();
            SqlDataReader reader = SqlHelper.ExecuteReader(mstrSQL);
            if (reader.HasRows) while (reader.Read())
                {
                    // The date key drops the time, so rows on the same day share one key, and only
                    // the first row read for that day is kept.
                    mdic_Key = reader.GetDateTime(reader.GetOrdinal("実施年月日")).ToString("yyyy年MM月dd日");
                    if (!mc_健診日.Contains(mdic_Key))
                    {
                        mc_健診日.Add(mdic_Key);
                        hashTable = new Hashtable();
                        find_健診データ番号 = false;
                        for (j = 0; j < reader.FieldCount; j++)
                        {
                            // A column name repeated in the select list keeps its first value.
                            if (!hashTable.ContainsKey(reader.GetName(j).ToString()))
                            {
                                // Every value is stored as text; DBNull becomes the empty string
                                // before the conversions below are applied.
                                mdic_Value = clsFunc.sqlCstr(reader[j]);
                                //尿糖の変換
                                if ((reader.GetName(j).ToString() == "尿糖") || (reader.GetName(j).ToString() == "尿蛋白")||
                                    (reader.GetName(j).ToString() == "尿潜血"))
                                    mdic_Value = clsFunc.尿糖尿蛋白変換(mdic_Value);
                                if (reader.GetName(j).ToString() == "腎機能_ｅＧＦＲ")
                                    mdic_Value = clsFunc.egfr変換(mdic_Value);
                                hashTable.Add(reader.GetName(j).ToString(), mdic_Value);
                            }
                            // The first column whose name contains 健診データ番号 supplies the checkup
                            // number for the later extra-item and ECG lookups. Because the select
                            // list starts with [健診_健診データ番号], that number comes from the first
                            // column.
                            if (!find_健診データ番号)
                                if (reader.GetName(j).ToString().Contains("健診データ番号"))
                                {
                                    追加項目取得用_健診データ番号.Add(mdic_Value);    //健診データ番号
                                    find_健診データ番号 = true;
                                }
                        }
                        // The metabolic text is added as an extra column so that getData can
                        // return it like any other field.
                        mdic_Key = "メタボリックシンドローム_表示結果";
                        mdic_Value = get_メタボ(reader);
                        if (!hashTable.ContainsKey(mdic_Key))
                            hashTable.Add(mdic_Key, mdic_Value);

                        // The last element of mc_健診日 is the date just added, so the checkup number
                        // list and the date key list stay aligned.
                        追加項目取得用_健診日時.Add(mc_健診日.ToArray().GetValue(mc_健診日.Count - 1).ToString());    //健診日時
                        // The per-date row tables share mdic_判定値取得 with the item-to-judgment
                        // mapping; date keys in the yyyy年MM月dd日 form do not collide with the item
                        // names.
                        mdic_判定値取得.Add(mc_健診日.ToArray().GetValue(mc_健診日.Count - 1).ToString(), hashTable);

                        // With 表示件数 at 5, a sixth distinct date is never read.
                        if (mc_健診日.Count >= 表示件数)
                        {
                            break;
                        }
                    }
                }
            reader.Close();

            // Reorders only mc_健診日 for display: 昇順 reverses it to oldest first, while 降順 keeps
            // newest first. Example: a read order of C, B, A becomes A, B, C for 昇順. The parallel
            // checkup lists keep the query order.
            if (mc_健診日.Count > 0)
            {
                ArrayList 時系列上一覧健診日 = new ArrayList();
                string mstr健診日の格納一時置き場 = "";
                if (並び順.Equals("昇順"))
                {
                    for (j = mc_健診日.Count - 1; j >= 0; j--)
                    {
                        mstr健診日の格納一時置き場 = mc_健診日[j].ToString();
                        時系列上一覧健診日.Add(mstr健診日の格納一時置き場);
                    }
                }
                else if (並び順.Equals("降順"))
                {
                    for (j = 0; j <= mc_健診日.Count-1; j++)
                    {
                        mstr健診日の格納一時置き場 = mc_健診日[j].ToString();
                        時系列上一覧健診日.Add(mstr健診日の格納一時置き場);
                    }
                }
                mc_健診日.Clear();
                for (j = 0; j < 時系列上一覧健診日.Count; j++)
                {
                    mstr健診日の格納一時置き場 = 時系列上一覧健診日[j].ToString();
                    mc_健診日.Add(mstr健診日の格納一時置き場);
                }

                時系列上一覧健診日.Clear();
            }
        }

        /// <summary>
        /// Maps メタボ_判定 codes 1 to 4 to their text; any other value, including DBNull, gives the
        /// empty string. Each test runs only while no text has been chosen yet, so the first match
        /// stands.
        /// </summary>
        private string get_メタボ(SqlDataReader pReader)
        {
            string ret = "";
            if (clsFunc.sqlCstr(pReader["メタボ_判定"]) == "1")
                ret = "基準該当";
            if (string.IsNullOrEmpty(ret))
                if (clsFunc.sqlCstr(pReader["メタボ_判定"]) == "2")
                    ret = "予備群該当";
            if (string.IsNullOrEmpty(ret))
                if (clsFunc.sqlCstr(pReader["メタボ_判定"]) == "3")
                    ret = "非該当";
            if (string.IsNullOrEmpty(ret))
                if (clsFunc.sqlCstr(pReader["メタボ_判定"]) == "4")
                    ret = "判定不能";

            return ret;

        }


        /// <summary>
        /// 時系列データ＋健診日取得
        /// </summary>
        /// <param name="pcheckup">(string)受診日</param>
        /// <param name="pfield">(string)印字フィールド名</param>
        /// <returns></returns>
        public string getData(string pcheckup, string pfield)
        {
            // Returns the empty string when the date key or the field is missing. The field name
            // must match the column name as returned by the query.
            string ret = "";

            if (mdic_判定値取得.Contains(pcheckup))
            {
                Hashtable p_hash = (Hashtable)mdic_判定値取得[pcheckup];
                if (p_hash.Contains(pfield))
                {
                    ret = p_hash[pfield].ToString();
                }
            }
            return ret;
        }


        /// <summary>
        /// Resolves in two steps through the same table. pfield is looked up among the
        /// item-to-judgment entries and prefixed with 危険因子_, and that name is then read from the
        /// date's row. Example: 最高血圧 maps to 収縮期血圧判定, so the value of 危険因子_収縮期血圧判定 for that date is
        /// returned. An unknown date or item gives the empty string.
        /// </summary>
        public string getJudgeData(string pcheckup, string pfield)
        {
            string ret = "";
            string pfieldvalue = "";
            if (mdic_判定値取得.Contains(pcheckup))
            {
                Hashtable p_hash = (Hashtable)mdic_判定値取得[pcheckup];
                if(mdic_判定値取得.Contains(pfield))
                {//項目に対する識別子
                    pfieldvalue ="危険因子_" + mdic_判定値取得[pfield].ToString();
                    if (p_hash.Contains(pfieldvalue))//識別子に対するもの
                        ret = p_hash[pfieldvalue].ToString();
                }

            }
            return ret;

        }
   

        /// <summary>
        /// 団体単位で動的にテーブル名を取得
        /// </summary>
        /// <returns></returns>
        private string 検索対象()
        {
            string mstrTableName = "";

            // Builds the per-group view name with the group number padded to three digits: group 7
            // gives mm40_d007_帳票_v, and a number with more digits is written in full. A
            // non-numeric group number makes Convert.ToInt32 throw.
            mstrTableName += " mm40_d" + string.Format("{0:000}", System.Convert.ToInt32(団体番号)) + "_帳票_v";
            return mstrTableName;
        }

        /// <summary>
        /// Row numbers in mm40_経年結果一覧追加健診項目 for the ECG item and the two fundus items, in that
        /// order; the item names below are matched to them by position.
        /// </summary>
        readonly static int[] GROUP_NO = { 11, 12, 13 };//テーブル値
        readonly static string CARDIOITEM_NAME = "心電図所見１";
        readonly static string EYEITEM1_NAME = "眼底検査_シェイエ分類Ｈ_テキスト";
        readonly static string EYEITEM2_NAME = "眼底検査_シェイエ分類Ｓ_テキスト";
        readonly static string EYEITEM3_NAME = "眼底検査_キースワグナー分類_テキスト";

        /// <summary>
        /// Makes sure the group's three item rows exist, creates the risk-factor judge, and wraps
        /// each row in a cls追加健診項目. For any group except 0, it then fills in defaults for rows that
        /// still lack a data item.
        /// </summary>
        private void 心電図眼底項目取得(string groupNo)
        {
            // Only the first row number is checked, so the three rows are treated as created
            // together.
            if (!cehckNewItems(groupNo))
            {
                AddNewItemRec(groupNo);
            }

            judge危険因子 = new cls危険因子判別(groupNo);

            cls追加健診項目 cardStr = new cls追加健診項目(groupNo, GROUP_NO[0]);
            cls追加健診項目 eyeStr1 = new cls追加健診項目(groupNo, GROUP_NO[1]);
            cls追加健診項目 eyeStr2 = new cls追加健診項目(groupNo, GROUP_NO[2]);

            心電図眼底項目.Add(cardStr);
            心電図眼底項目.Add(eyeStr1);
            心電図眼底項目.Add(eyeStr2);

            if (groupNo != "0")
            {
                Get心電図眼底項目(groupNo);
            }

        }

        private bool cehckNewItems(string groupNo)
        {
            bool ret = false;
            // The group number is inserted into the SQL text as is.
            string mstrSQL = "SELECT * FROM mm40_経年結果一覧追加健診項目 WHERE 団体番号 = " + groupNo ;
            mstrSQL += " AND 行番号 = " + GROUP_NO[0];

            SqlDataReader reader = null;
            try
            {
                reader = SqlHelper.ExecuteReader(mstrSQL);
                if (reader.HasRows)
                {
                    ret = true;
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                if (reader != null) reader.Close();
                // The reader is closed before the error is passed on as a new Exception that
                // carries only the original message.
                throw new Exception(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Inserts rows 11, 12 and 13 for the group inside one transaction, so afterwards either
        /// all three exist or, on a SqlException, none do. Group 7 gives statements ending in
        /// values (7, 11), (7, 12) and (7, 13).
        /// </summary>
        private void AddNewItemRec(string groupNo)
        {
            string mstrSQL = "insert into mm40_経年結果一覧追加健診項目 (団体番号, 行番号) values (" + groupNo + ", ";
            //ADO.NET でトランザクション処理を行う場合
            //接続開始
            using (SqlConnection cn = mm50simple.mm40Database.zzzSqlConnection())
            {
                cn.Open();

                SqlCommand cmd = new SqlCommand();
                //トランザクション結合
                cmd.Connection = cn;

                using (SqlTransaction sqlTra = cn.BeginTransaction())
                {
                    // The command must be bound to the transaction; otherwise ADO.NET rejects it
                    // on a connection that has a pending local transaction.
                    cmd.Transaction = sqlTra;

                    //実行するSQL文を取得
                    //処理１
                    try
                    {
                        for (int i = 0; i < GROUP_NO.Length; i++)
                        {
                            string strSql = mstrSQL + GROUP_NO[i] + ")";
                            cmd.CommandText = strSql;
                            cmd.ExecuteNonQuery();
                        }
                        sqlTra.Commit();
                        cn.Close();
                    }
                    catch (SqlException err)
                    {
                        // Only SqlException triggers the explicit rollback; any other exception
                        // leaves the using block, and disposing the uncommitted transaction rolls
                        // it back.
                        sqlTra.Rollback();
                        cn.Close();
                        throw new Exception(err.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Fills items the same way as the overload below, but takes the column count for the group
        /// held in 団体番号.
        /// </summary>
        private void Get心電図眼底項目()
        {
            for (int i = 0; i < 心電図眼底項目.Count; i++)
            {
                cls追加健診項目 cls追加健診項目 = (cls追加健診項目)心電図眼底項目[i];
                if (string.IsNullOrEmpty(cls追加健診項目.データ項目))
                {
                    cls追加健診項目.データ種別 = 3;
                    cls追加健診項目.カテゴリ = 1;

                    if (GROUP_NO[0] == cls追加健診項目.行番号)
                    {
                        cls追加健診項目.データ項目 = CARDIOITEM_NAME;
                        cls追加健診項目.基準値テキスト = getDefaultBaseString(CARDIOITEM_NAME);
                    }
                    else if (GROUP_NO[1] == cls追加健診項目.行番号)
                    {
                        cls追加健診項目.データ項目 = EYEITEM1_NAME;
                        cls追加健診項目.基準値テキスト = getDefaultBaseString(EYEITEM1_NAME);
                    }
                    else if (GROUP_NO[2] == cls追加健診項目.行番号)
                    {
                        cls追加健診項目.データ項目 = EYEITEM2_NAME;
                        cls追加健診項目.基準値テキスト = getDefaultBaseString(EYEITEM2_NAME);
                    }
                    if (judge危険因子.危険因子項目判定(cls追加健診項目.データ項目))
                    {
                        cls追加健診項目.危険因子該当 = 1;
                    }
                    cls追加健診項目.データindex = getDataIndex(cls追加健診項目.データ項目);
                }
                cls追加健診項目.UpdateData();
            }
        }

        /// <summary>
        /// For each item whose data item is still empty, this sets fixed defaults (data kind 3,
        /// category 1), the item name chosen by row number, the default base text, the risk-factor
        /// flag and the column count of the item's category. It then calls UpdateData for every
        /// item, whether filled or not.
        /// </summary>
        private void Get心電図眼底項目(string groupNo)
        {
            for (int i = 0; i < 心電図眼底項目.Count; i++)
            {
                cls追加健診項目 cls追加健診項目 = (cls追加健診項目)心電図眼底項目[i];
                if (string.IsNullOrEmpty(cls追加健診項目.データ項目))
                {
                    cls追加健診項目.データ種別 = 3;
                    cls追加健診項目.カテゴリ = 1;

                    // Row 11 takes the ECG item, row 12 fundus H and row 13 fundus S.
                    if (GROUP_NO[0] == cls追加健診項目.行番号)
                    {
                        cls追加健診項目.データ項目 = CARDIOITEM_NAME;
                        cls追加健診項目.基準値テキスト = getDefaultBaseString(CARDIOITEM_NAME);
                    }
                    else if (GROUP_NO[1] == cls追加健診項目.行番号)
                    {
                        cls追加健診項目.データ項目 = EYEITEM1_NAME;
                        cls追加健診項目.基準値テキスト = getDefaultBaseString(EYEITEM1_NAME);
                    }
                    else if (GROUP_NO[2] == cls追加健診項目.行番号)
                    {
                        cls追加健診項目.データ項目 = EYEITEM2_NAME;
                        cls追加健診項目.基準値テキスト = getDefaultBaseString(EYEITEM2_NAME);
                    }
                    // 危険因子該当 is set to 1 only when the judge lists the item as a risk factor;
                    // otherwise it keeps the value the item already holds.
                    if (judge危険因子.危険因子項目判定(cls追加健診項目.データ項目))
                    {
                        cls追加健診項目.危険因子該当 = 1;
                    }
                    cls追加健診項目.データindex = getDataIndex(cls追加健診項目.データ項目, groupNo);
                }
                cls追加健診項目.UpdateData();
            }
        }

        /// <summary>
        /// Starts from the judge's threshold text. For the fundus items it removes the ' ～ '
        /// separator and adds H or S in front, so a threshold text of 1 ～ 4 would become H14 for
        /// the H item. An empty ECG threshold falls back to 異常なし, and other items keep the
        /// threshold text unchanged.
        /// </summary>
        private string getDefaultBaseString(string itemName)
        {
            string ret = "";
            string str = judge危険因子.Get閾値(itemName);
            if (string.Equals(itemName, EYEITEM1_NAME))
            {
                str = "H" + str.Replace(" ～ ", "");
            }
            else if (string.Equals(itemName, EYEITEM2_NAME))
            {
                str = "S" + str.Replace(" ～ ", "");

            }
            else if (string.Equals(itemName, EYEITEM3_NAME))
            {
                str = str.Replace(" ～ ", "");

            }
            else if (string.Equals(itemName, CARDIOITEM_NAME))
            {
                if (string.IsNullOrEmpty(str))
                {
                    str = "異常なし";
                }
            }
            ret = str;
            return ret;
        }

        /// <summary>
        /// Reads each ECG and fundus column from the group view for one checkup data number and
        /// stores the list under the date key. An item with no name, or with no matching row,
        /// contributes an empty string, so positions still line up with 心電図眼底項目.
        /// </summary>
        private void 心電図眼底経年情報取得(string 健診データ番号, string 健診日時)
        {
            string mstrSQLq = "";
            string 取得時追加項目 = "";
            string _value = "";

            SqlDataReader readerC = null;

            ArrayList _val = new ArrayList();

            for (int i = 0; i < 心電図眼底項目.Count; i++)
            {
                cls追加健診項目 cls追加健診項目 = (cls追加健診項目)心電図眼底項目[i];
                取得時追加項目 = cls追加健診項目.データ項目;
                _value = "";
                if (!string.IsNullOrEmpty(取得時追加項目))
                {
                    // Uses the same per-group view as the history query; the checkup data number
                    // is inserted into the text as is.
                    mstrSQLq = "Select [" + 取得時追加項目 + "] From " + 検索対象() + " Where " + cls常数設定.F_健診データ番号 + " = " + 健診データ番号;
                    readerC = SqlHelper.ExecuteReader(mstrSQLq);
                    if (readerC.HasRows)
                    {
                        while (readerC.Read())
                        {
                            _value = clsFunc.sqlCstr(readerC[readerC.GetOrdinal(取得時追加項目)]);
                        }
                    }
                    readerC.Close();
                    _val.Add(_value);
                }
                else
                {
                    _val.Add(_value);
                }
            }
            // The date key is unique within a run, because the history query keeps each date once
            // and initialisation clears this table.
            mdic_心電図眼底項目値.Add(健診日時, _val);
        }

       
        /// <summary>
        /// 項目が属するカテゴリの列数を取得
        /// </summary>
        /// <param name="itemName"></param>
        /// <returns></returns>
        private int getDataIndex(string itemName)
        {
            // A group number that fails to parse becomes 0. The result is the number of columns in
            // the category the item belongs to, looked up through the group's column information.
            int groupNo;
            int.TryParse(団体番号, out groupNo);
            mm50simple.mm団体 group = mm50simple.団体一覧.get団体(groupNo);
            mm50列情報管理_共通ビュー columManeger = new mm50列情報管理_共通ビュー(group);
            int ret = columManeger.di列情報[itemName].カテゴリ.列一覧.Count;

            return ret;
        }

        /// <summary>
        /// Same as the overload above, but for the given group number instead of the stored one.
        /// </summary>
        private int getDataIndex(string itemName, string groupNo)
        {
            int iGroupNo;
            int.TryParse(groupNo, out iGroupNo);
            mm50simple.mm団体 group = mm50simple.団体一覧.get団体(iGroupNo);
            mm50列情報管理_共通ビュー columManeger = new mm50列情報管理_共通ビュー(group);
            int ret = columManeger.di列情報[itemName].カテゴリ.列一覧.Count;

            return ret;
        }
        #endregion
	}
    #endregion
}
