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
        private SqlDataReader ds = null;
        string gID = "";
        private string 帳票名 = "特定健康診査受診結果通知表";
        private const int 表示件数 = 5;
        private Dictionary<string, TextBox> 項目欄 = new Dictionary<string, TextBox>();
        private Label[] 採血時間;

        // 受診者の欄: コントロール名と帳票_v の列
        private readonly string[,] 個人欄 = {
            { "Field_CU_PersonalId", "個人番号" }, { "Field_CU_Name", "個人_名前漢字" }, { "Field_CU_Kana", "個人_名前カナ" },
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
            { "Fld_CU_SynthCholes", "総コレステロール" }, { "Fld_CU_NeutFat", "中性脂肪" },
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

        public rpt50N()
        {
            InitializeComponent();
            採血時間 = new Label[] { lbl_採血時間_0, lbl_採血時間_1, lbl_採血時間_2, lbl_採血時間_3, lbl_採血時間_4 };
            foreach (ARControl c in detail.Controls)
            {
                if (c is TextBox) 項目欄[c.Name] = (TextBox)c;
            }
        }

        #region イベント
        private void rpt04N_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                int print_type = int.Parse(m_印刷対象);

                string sqlView = "SELECT * FROM ";
                sqlView += " (SELECT ROW_NUMBER() OVER ";
                if (String.IsNullOrEmpty(m_検索結果並び順))
                {
                    sqlView += " (ORDER BY [健診_健診データ番号]) AS 連番, * ";
                }
                else
                {
                    sqlView += " (" + m_検索結果並び順 + " )  AS  連番, * ";
                }
                sqlView += " FROM " + m_検索対象;
                if (!String.IsNullOrEmpty(m_検索条件))
                {
                    sqlView += " " + m_検索条件 + " ";
                }
                sqlView += ") AS X ";
                if (print_type == 1)
                {
                    sqlView += " WHERE X.連番 = @開始行";
                }
                else if (print_type == 2)
                {
                    sqlView += " WHERE X.連番 BETWEEN @開始行 AND @終了行";
                }
                else
                {
                    sqlView += " WHERE X.連番 >= 1 ";
                }
                ds = SqlHelper.ExecuteReader(sqlView,
                    new SqlParameter("@開始行", print_type == 1 || print_type == 2 ? int.Parse(m_出力開始行) : 0),
                    new SqlParameter("@終了行", print_type == 2 ? int.Parse(m_出力終了行) : 0));
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 判定値の凡例の色 (rpt51N と同じ)
        /// </summary>
        private void rpt04N_DataInitialize(object sender, System.EventArgs e)
        {
            lblColor4.BackColor = mm50simple.実行環境.色設定.mm40判定値色(4);
            lblColor5.BackColor = mm50simple.実行環境.色設定.mm40判定値色(5);
            lblColor6.BackColor = mm50simple.実行環境.色設定.mm40判定値色(6);
            lblColor7.BackColor = mm50simple.実行環境.色設定.mm40判定値色(7);
            lblColor8.BackColor = mm50simple.実行環境.色設定.mm40判定値色(8);
            lblColor9.BackColor = mm50simple.実行環境.色設定.mm40判定値色(9);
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
                if (!ds.HasRows)
                {
                    eArgs.EOF = true;
                    throw new Exception("データがありませんでした。");
                }
                if (!ds.Read())
                {
                    ds.Close();
                    eArgs.EOF = true;
                    return;
                }
                for (int i = 0; i < 個人欄.GetLength(0); i++)
                {
                    項目欄[個人欄[i, 0]].Text = (個人欄[i, 1] == "") ? "" : 値(ds[個人欄[i, 1]]);
                }
                string sex = 値(ds["個人_性別"]);
                Fld_性別.Text = (sex == "1") ? "男" : (sex == "2") ? "女" : sex;

                DataTable 経年 = get経年(ds["個人番号"], ds["実施年月日"]);
                for (int k = 0; k < 表示件数; k++)
                {
                    DataRow r = (k < 経年.Rows.Count) ? 経年.Rows[k] : null;
                    for (int i = 0; i < 経年欄.GetLength(0); i++)
                    {
                        項目欄[経年欄[i, 0] + "_" + k].Text = (r == null || 経年欄[i, 1] == "") ? "" : 値(r[経年欄[i, 1]]);
                    }
                    // 空腹時血糖がなければ随時血糖。どちらかは 血糖食後空腹区分 に出る。
                    if (r != null && r["空腹時血糖"] == DBNull.Value)
                    {
                        項目欄["Fld_CU_BldSugar_" + k].Text = 値(r["随時血糖"]);
                    }
                    採血時間[k].Text = (r == null) ? "" : 値(r["血糖食後空腹区分"]);
                }
                eArgs.EOF = false;
            }
            catch (Exception ex)
            {
                eArgs.EOF = true;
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
            string sql = "SELECT TOP " + 表示件数 + " * FROM " + string.Format("mm40_d{0:000}_帳票_v", int.Parse(gID));
            sql += " WHERE [個人番号] = @個人番号 AND [実施年月日] <= @実施年月日 ORDER BY [実施年月日] DESC";
            using (SqlConnection cn = mm50simple.mm40Database.zzzSqlConnection())
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@個人番号", 個人番号);
                cmd.Parameters.AddWithValue("@実施年月日", 実施年月日);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// DBNull は空白、日付は和暦にする。
        /// </summary>
        private static string 値(object v)
        {
            if (v == DBNull.Value) return "";
            if (v is DateTime) return mm50ReportBase.mmReportLib.chg和暦(v.ToString());
            return v.ToString();
        }
    }
}
