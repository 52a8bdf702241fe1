/*
 * Fills one results notice for each row the search reader returns. The start handler loads the
 * group's settings, the age basis, the medication visibility and the reference-range labels, and
 * opens that reader last. Each fetch reads one row into the personal fields. It then loads up to
 * five of that person's checkups dated on or before that row's date, newest first, into the slots
 * suffixed _0 to _4, and colours each value by its judgement column. The name tables pair control
 * names with view columns, and the constructor's name-to-control dictionaries let those tables
 * drive the filling.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

namespace ZenviTra
{
    /// <summary>
    /// 特定健康診査受診結果通知表。検索対象の1行を1枚に、その人のその日までの健診を新しい順に
    /// 最大5回 (_0 が最新) 帳票_v から読んで印字する。
    /// </summary>
    public partial class rpt50N : GrapeCity.ActiveReports.SectionReport
    {
        #region プロパティ
        public mm50ReportBase.mmPlugin帳票Base mmActivePlugin
        {
            set
            {
                m_ActivePlugin = value;
            }
        }
        public string 帳票名称
        {
            get
            {
                return 帳票名;
            }
        }
        public string 検索対象
        {
            set
            {
                m_検索対象 = value;
            }
        }
        public string 検索条件
        {
            get
            {
                return m_検索条件;
            }
            set
            {
                m_検索条件 = value;
            }
        }
        public string 検索結果並び順
        {
            get
            {
                return m_検索結果並び順;
            }
            set
            {
                m_検索結果並び順 = value;
            }
        }
        public string 出力開始行
        {
            get
            {
                return m_出力開始行;
            }
            set
            {
                m_出力開始行 = value;
            }
        }
        public string 出力終了行
        {
            get
            {
                return m_出力終了行;
            }
            set
            {
                m_出力終了行 = value;
            }
        }
        public string 印刷対象
        {
            get
            {
                return m_印刷対象;
            }
            set
            {
                m_印刷対象 = value;
            }
        }
        /// <summary>
        /// The group ID must be a numeric string, because the age-setting lookup and the view name
        /// both pass it to int.Parse.
        /// </summary>
        public string 団体ID
        {
            get
            {
                return gID;
            }
            set
            {
                gID = value;
            }
        }
        #endregion
        private mm50ReportBase.mmPlugin帳票Base m_ActivePlugin;
        private string m_検索対象;
        private string m_検索条件;
        private string m_検索結果並び順;
        private string m_出力開始行;
        private string m_出力終了行;
        private string m_印刷対象;
        /// <summary>
        /// Opened at the end of the start handler and read one row per fetch, so it stays open
        /// between fetches and is closed only when Read returns false.
        /// </summary>
        private SqlDataReader ds = null;
        string gID = "";
        private string 帳票名 = "特定健康診査受診結果通知表";
        private const int 表示件数 = 5;
        /// <summary>
        /// Filled in the constructor so the name tables can reach controls by string; a table name
        /// that is not a control in the detail section throws KeyNotFoundException when looked up.
        /// </summary>
        private Dictionary<string, TextBox> 項目欄 = new Dictionary<string, TextBox>();
        private Dictionary<string, Label> ラベル欄 = new Dictionary<string, Label>();
        private Label[] 採血時間;
        private cls一覧設定HDR 設定情報;
        private cls危険因子判別 判別;
        /// <summary>
        /// Stays 1 (age at fiscal-year end) unless get年齢設定 reads another value; only 2 switches the
        /// age columns to age on the checkup day.
        /// </summary>
        private int m_年齢設定 = 1;

        // 受診者の欄: コントロール名と帳票_v の列
        private readonly string[,] 個人欄 = {
            { "Field_CU_PersonalId", "個人番号" },
            { "Field_CU_BirthDate", "個人_生年月日" }, { "Fld_年齢", "個人_年度末年齢" }, { "Fld_健診日", "実施年月日" },
            { "Fld_郵便番号", "個人_郵便番号" }, { "Fld_住所", "個人_住所" }, { "Fld_電話番号", "個人_電話" },
            { "Fld_被保険者証等番号", "個人_被保険者証等番号" }, { "Fld_特定健康診査受診券番号", "個人_受診券整理番号" },
            { "Fld_特定健康診査受診券番号２", "個人_受診券整理番号" }, { "Fld_枝番", "" },
            { "Fld_既往歴", "具体的な既往歴" }, { "Fld_自覚症状", "自覚症状所見" }, { "Fld_他覚症状", "他覚症状所見" },
            { "Fld_血圧_薬剤", "服薬１_血圧_薬剤" }, { "Fld_血糖_薬剤", "服薬２_血糖_薬剤" }, { "Fld_脂質_薬剤", "服薬３_脂質_薬剤" },
            { "Fld_医師の判断", "医師の診断" }, { "Fld_医師の氏名", "健診_医師名" } };
        // 健診ごとの欄 (名前_0 ～ 名前_4): コントロール名と帳票_v の列。列が "" の欄は空白にする。
        private readonly string[,] 経年欄 = {
            { "Fld_CU_CheckUpDate", "実施年月日" }, { "Fld_CU_Age", "個人_年度末年齢" }, { "Fld_CU_Height", "身長" },
            { "Fld_CU_Weight", "体重" }, { "Fld_CU_Bmi", "ＢＭＩ" }, { "Fld_CU_Belly", "腹囲" },
            { "Fld_CU_BldPressH1", "収縮期血圧" }, { "Fld_CU_BldPressL1", "拡張期血圧" },
            { "Fld_CU_Got", "ＡＳＴ" }, { "Fld_CU_Gpt", "ＡＬＴ" }, { "Fld_CU_R_Gtp", "γ－ＧＴ" },
            { "Fld_CU_SynthCholes", "ｎｏｎ－ＨＤＬコレステロール" }, { "Fld_CU_NeutFat", "中性脂肪" },
            { "Fld_CU_HdlCholes", "ＨＤＬコレステロール" }, { "Fld_CU_LdlCholes", "ＬＤＬコレステロール" },
            { "Fld_CU_BldSugar", "空腹時血糖" }, { "Fld_CU_HbA1c", "ＨｂＡ１ｃ" },
            { "Fld_CU_Hemacrit", "ヘマトクリット値" }, { "Fld_CU_BldPigment", "血色素量" }, { "Fld_CU_RBC", "赤血球数" },
            { "Fld_CU_UrinSugar", "尿糖_テキスト" }, { "Fld_CU_UrinProt", "尿蛋白_テキスト" }, { "Fld_CU_尿潜血", "尿潜血_テキスト" },
            { "Fld_CU_UrinAcid", "血清尿酸" }, { "Fld_CU_UrinAlbumin", "尿中アルブミンＣｒ補正値" },
            { "Fld_CU_Crenia", "血清クレアチニン" }, { "Fld_CU_eGFR", "ｅＧＦＲ" },
            { "Fld_CU_Cardio", "心電図所見１" }, { "Fld_CU_CardioJudge", "心電図判定" },
            { "Fld_CU_Eye", "眼底検査_キースワグナー分類_テキスト" }, { "Fld_CU_EyeJudge", "" },
            { "Fld_CU_血圧服薬", "服薬１_血圧_テキスト" }, { "Fld_CU_血糖服薬", "服薬２_血糖_テキスト" },
            { "Fld_CU_脂質服薬", "服薬３_脂質_テキスト" }, { "Fld_CU_喫煙歴", "喫煙_テキスト" },
            { "Fld_CU_階層化", "階層化_結果" }, { "Fld_CU_メタボ", "メタボ_判定結果" } };
        // 基準値の欄: 「～」の左のラベル、右のラベル (左のないものは "") と Get閾値 の項目。
        // 名前に 男性 / 女性 のあるラベルは、その性別の行 (男 … / 女 …) を印字する。
        private readonly string[,] 基準欄 = {
            { "kijyun_BMI1", "kijyun_BMI", "ＢＭＩ" }, { "kijyun_腹囲_男性1", "kijyun_腹囲_男性", "腹囲" },
            { "kijyun_腹囲_女性1", "kijyun_腹囲_女性", "腹囲" }, { "kijyun_中性脂肪1", "kijyun_中性脂肪", "中性脂肪" },
            { "kijyun_HDL", "kijyun_HDL1", "ＨＤＬコレステロール" }, { "kijyun_GOT1", "kijyun_GOT", "ＡＳＴ" },
            { "kijyun_GPT1", "kijyun_GPT", "ＡＬＴ" }, { "kijyun_GTP1", "kijyun_GTP", "γ－ＧＴ" },
            { "kijyun_最高血圧1", "kijyun_最高血圧", "収縮期血圧" }, { "kijyun_最低血圧1", "kijyun_最低血圧", "拡張期血圧" },
            { "kijyun_尿酸1", "kijyun_尿酸", "血清尿酸" }, { "kijyun_血糖_空腹時1", "kijyun_血糖_空腹時", "空腹時血糖" },
            { "kijyun_血糖_随時1", "kijyun_血糖_随時", "随時血糖" }, { "kijyun_HbA1c1", "kijyun_HbA1c", "ＨｂＡ１ｃ" },
            { "kijyun_LDL1", "kijyun_LDL", "ＬＤＬコレステロール" }, { "kijyun_総1", "kijyun_総", "ｎｏｎ－ＨＤＬコレステロール" },
            { "kijyun_クレアチニン_男性1", "kijyun_クレアチニン_男性", "血清クレアチニン" },
            { "kijyun_クレアチニン_女性1", "kijyun_クレアチニン_女性", "血清クレアチニン" },
            { "kijyun_アルブミン_下限", "kijyun_アルブミン_上限", "尿中アルブミンＣｒ補正値" },
            { "kijyun_ヘマトクリット_男性1", "kijyun_ヘマトクリット_男性", "ヘマトクリット値" },
            { "kijyun_ヘマトクリット_女性1", "kijyun_ヘマトクリット_女性", "ヘマトクリット値" },
            { "kijyun_血色素_男性1", "kijyun_血色素_男性", "血色素量" }, { "kijyun_血色素_女性1", "kijyun_血色素_女性", "血色素量" },
            { "kijyun_赤血球数_男性1", "kijyun_赤血球数_男性", "赤血球数" }, { "kijyun_赤血球数_女性1", "kijyun_赤血球数_女性", "赤血球数" },
            { "", "kijyun_尿糖", "尿糖" }, { "", "kijyun_尿蛋白", "尿蛋白" }, { "", "kijyun_尿潜血", "尿潜血" },
            { "", "kijyun_眼底H", "眼底検査_シェイエ分類Ｈ" }, { "", "kijyun_眼底S", "眼底検査_シェイエ分類Ｓ" } };

        public rpt50N()
        {
            InitializeComponent();
            // Index k of this array matches the slot suffix _k, so the fetch writes checkup k's
            // blood-sampling time here.
            採血時間 = new Label[] { lbl_採血時間_0, lbl_採血時間_1, lbl_採血時間_2, lbl_採血時間_3, lbl_採血時間_4 };
            // Only controls directly in the detail section are collected, and a later control with
            // the same name replaces the earlier one.
            foreach (ARControl c in detail.Controls)
            {
                if (c is TextBox) 項目欄[c.Name] = (TextBox)c;
                if (c is Label) ラベル欄[c.Name] = (Label)c;
            }
        }

        #region イベント
        private void rpt04N_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                // 団体の設定 (rpt04N と同じ): 個人番号記号、氏名表示設定、治療中表示設定と年齢設定
                設定情報 = new cls一覧設定HDR(gID);
                // Must run before the age column choice below, since it sets m_年齢設定 from the
                // database.
                get年齢設定();
                string[] 記号 = { "No.", "〒", "℡" };
                // A symbol setting of 1 to 3 picks that entry, e.g. 2 gives "〒"; any other value,
                // including 0, falls back to "No.".
                Fld_No.Text = (設定情報.個人番号記号 >= 1 && 設定情報.個人番号記号 <= 3) ? 記号[設定情報.個人番号記号 - 1] : 記号[0];
                // 年齢の欄 (個人欄の Fld_年齢、経年欄の Fld_CU_Age) の列は年齢設定で決まる
                個人欄[2, 1] = 経年欄[1, 1] = (m_年齢設定 == 2) ? "個人_健診日年齢" : "個人_年度末年齢";
                // 服薬の欄は 治療中表示設定 が 1 (治療中表示あり) のときだけ印字する
                for (int k = 0; k < 表示件数; k++)
                {
                    foreach (string 欄 in new string[] { "Fld_CU_血圧服薬_", "Fld_CU_血糖服薬_", "Fld_CU_脂質服薬_" })
                    {
                        // The three medication controls exist in every slot _0 to _4, so all
                        // fifteen are shown or hidden together; any setting other than 1 hides
                        // them.
                        項目欄[欄 + k].Visible = (設定情報.治療中表示設定 == 1);
                    }
                }
                // 基準値は団体ごとなので最初に一度だけ。"以下 ～ 基準値" を「～」の左右のラベルに分ける。
                判別 = new cls危険因子判別(gID);
                for (int i = 0; i < 基準欄.GetLength(0); i++)
                {
                    // Get閾値 returns either one line, or a male line and a female line separated by
                    // Environment.NewLine.
                    string[] 行 = 判別.Get閾値(基準欄[i, 2]).Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                    // 2行 ("男 …" と "女 …") のときは、ラベルの性別の行から頭の "男 " / "女 " を除く
                    string 閾値 = (行.Length == 2) ? 行[基準欄[i, 1].Contains("女性") ? 1 : 0].Substring(2) : 行[0];
                    string[] 左右 = 閾値.Split(new string[] { " ～ " }, StringSplitOptions.None);
                    if (基準欄[i, 0] != "") ラベル欄[基準欄[i, 0]].Text = 左右[0];
                    // With no " ～ " in the text the split leaves one element, so the right label
                    // gets the whole text, and a left label, if there is one, gets it too.
                    ラベル欄[基準欄[i, 1]].Text = 左右[左右.Length - 1];
                }
                // Reads the H and S labels the loop has just set, so it must stay after the loop.
                kijyun_眼底検査.Text = "H" + kijyun_眼底H.Text + "S" + kijyun_眼底S.Text;

                // Opened last so that every setting read above is in place before the first fetch
                // uses the reader.
                ds = SqlHelper.Execute帳票Reader(m_検索対象, m_検索条件, m_検索結果並び順, m_印刷対象, m_出力開始行, m_出力終了行);
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception that carries only the message of the failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 判定値の凡例の色 (rpt51N と同じ)
        /// </summary>
        private void rpt04N_DataInitialize(object sender, System.EventArgs e)
        {
            // Legend swatches for judgement values 4 to 9, built with the same palette call as
            // 判定値色設定 so the legend matches the fields.
            lblColor4.BackColor = mm50simple.実行環境.色設定.mm40判定値色(4);
            lblColor5.BackColor = mm50simple.実行環境.色設定.mm40判定値色(5);
            lblColor6.BackColor = mm50simple.実行環境.色設定.mm40判定値色(6);
            lblColor7.BackColor = mm50simple.実行環境.色設定.mm40判定値色(7);
            lblColor8.BackColor = mm50simple.実行環境.色設定.mm40判定値色(8);
            lblColor9.BackColor = mm50simple.実行環境.色設定.mm40判定値色(9);
            // White text on 8 and 9 matches the n >= 8 rule in 判定値色設定.
            lblColor8.ForeColor = Color.FromArgb(255, 255, 255);
            lblColor9.ForeColor = Color.FromArgb(255, 255, 255);
        }

        /// <summary>
        /// 1回に1行を読み、その行の受診者の欄と健診ごとの欄を埋める。行が1つもなければエラーにする。
        /// </summary>
        private void rpt04N_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            try
            {
                // Only an empty result takes this branch, so an empty search ends the report with
                // an error and prints no blank page.
                if (!ds.HasRows)
                {
                    eArgs.EOF = true;
                    throw new Exception("データがありませんでした。");
                }
                // Each successful Read produces one notice; when the rows run out, the reader is
                // closed here and the report ends.
                if (!ds.Read())
                {
                    ds.Close();
                    eArgs.EOF = true;
                    return;
                }
                for (int i = 0; i < 個人欄.GetLength(0); i++)
                {
                    // An empty column name blanks the field and reads nothing, as for Fld_枝番.
                    項目欄[個人欄[i, 0]].Text = (個人欄[i, 1] == "") ? "" : 値(ds[個人欄[i, 1]]);
                }
                string sex = 値(ds["個人_性別"]);
                // Sex codes "1" and "2" print as 男 and 女; any other value, including empty, prints
                // as it stands.
                Fld_性別.Text = (sex == "1") ? "男" : (sex == "2") ? "女" : sex;
                // 氏名表示設定: 1 漢字、2 カナ、3 漢字とカナ (カナは上の欄) (rpt51N と同じ)
                Field_CU_Name.Text = 値(ds[(設定情報.氏名表示設定 == 2) ? "個人_名前カナ" : "個人_名前漢字"]);
                // Kana gets its own field only for setting 3; with setting 2 the kana is already
                // in the name field.
                Field_CU_Kana.Text = (設定情報.氏名表示設定 == 3) ? 値(ds["個人_名前カナ"]) : "";

                // Uses the current row's person number and checkup date, so slot _0 is normally
                // that same checkup.
                DataTable 経年 = get経年(ds["個人番号"], ds["実施年月日"]);
                for (int k = 0; k < 表示件数; k++)
                {
                    // Slots beyond the number of returned checkups get a null row and all their
                    // fields are blanked, e.g. three checkups leave _3 and _4 empty.
                    DataRow r = (k < 経年.Rows.Count) ? 経年.Rows[k] : null;
                    for (int i = 0; i < 経年欄.GetLength(0); i++)
                    {
                        項目欄[経年欄[i, 0] + "_" + k].Text = (r == null || 経年欄[i, 1] == "") ? "" : 値(r[経年欄[i, 1]]);
                        // その項目の判定列 (_テキスト の列は元の項目の判定列) の値で色を付ける
                        string 判定列 = 判別.危険因子判定列名(経年欄[i, 1].Replace("_テキスト", ""));
                        // Text columns drop _テキスト so they share the judgement column of the value
                        // they describe; empty slots and columns with no judgement column pass
                        // DBNull.
                        判定値色設定(項目欄[経年欄[i, 0] + "_" + k], (r == null || 判定列 == "") ? DBNull.Value : r[判定列]);
                    }
                    // 空腹時血糖がなければ随時血糖。どちらかは 血糖食後空腹区分 に出る。
                    if (r != null && r["空腹時血糖"] == DBNull.Value)
                    {
                        // Only the text is replaced; the colour set in the loop above came from
                        // the fasting value's judgement column.
                        項目欄["Fld_CU_BldSugar_" + k].Text = 値(r["随時血糖"]);
                    }
                    // An empty slot leaves the label blank, matching its fields.
                    採血時間[k].Text = (r == null) ? "" : 値(r["血糖食後空腹区分"]);
                }
                eArgs.EOF = false;
            }
            catch (Exception ex)
            {
                eArgs.EOF = true;
                // Any failure ends the data stream before rethrowing, so the report fetches no
                // further rows.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 同じ個人番号の、この健診日までの健診を新しい順に最大5回。
        /// </summary>
        private DataTable get経年(object 個人番号, object 実施年月日)
        {
            DataTable dt = new DataTable();
            // The view name is the group ID padded to three digits, e.g. "12" gives
            // mm40_d012_帳票_v; TOP together with the descending date order keeps the five latest
            // checkups.
            string sql = "SELECT TOP " + 表示件数 + " * FROM " + string.Format("mm40_d{0:000}_帳票_v", int.Parse(gID));
            // The <= bound includes the checkup being printed and excludes later ones, so a notice
            // for an older checkup shows the history as of its own date.
            sql += " WHERE [個人番号] = @個人番号 AND [実施年月日] <= @実施年月日 ORDER BY [実施年月日] DESC";
            using (SqlConnection cn = mm50simple.mm40Database.zzzSqlConnection())
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@個人番号", 個人番号);
                cmd.Parameters.AddWithValue("@実施年月日", 実施年月日);
                // Fill loads all rows at once, so the connection is disposed before any field is
                // filled.
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 判定値 4～9 (10 は 9) は mm40判定値色 の背景 (8, 9 は白い文字)、それより下は白地に黒 (rpt51N と同じ)。
        /// </summary>
        private static void 判定値色設定(TextBox fld, object 判定)
        {
            // Values above 9 are capped, so 10 uses colour 9; e.g. 6 gives colour 6 with black
            // text, 8 gives colour 8 with white text, and 3 gives a white field with black text.
            int n = Math.Min(clsFunc.sqlInt(判定), 9);
            fld.BackColor = (n >= 4) ? mm50simple.実行環境.色設定.mm40判定値色(n) : Color.FromArgb(255, 255, 255);
            fld.ForeColor = (n >= 8) ? Color.FromArgb(255, 255, 255) : Color.Black;
        }

        /// <summary>
        /// 年齢設定 (1: 年度末年齢, 2: 健診日年齢) を mm40_帳票共通設定 から読む。行がなければ 1。
        /// </summary>
        private void get年齢設定()
        {
            SqlDataReader dr = SqlHelper.ExecuteReader("SELECT [年齢設定] FROM dbo.[mm40_帳票共通設定] WHERE [団体番号] = @団体番号",
                new SqlParameter("@団体番号", int.Parse(gID)));
            // Only the first row is read; with no row for the group the setting defaults to 1.
            m_年齢設定 = dr.Read() ? clsFunc.sqlInt(dr["年齢設定"]) : 1;
            dr.Close();
        }

        /// <summary>
        /// DBNull は空白、日付は和暦にする。
        /// </summary>
        private static string 値(object v)
        {
            // DBNull becomes an empty string, so missing results print blank.
            if (v == DBNull.Value) return "";
            // Dates go through their ToString text into the Japanese era form.
            if (v is DateTime) return mm50ReportBase.mmReportLib.chg和暦(v.ToString());
            return v.ToString();
        }
    }
}
