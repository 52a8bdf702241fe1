/*
 * Prints the annual results list as one detail page per search-result row. ReportStart reads the
 * group's header settings and age setting, fills the fixed row labels and reference texts, and
 * opens the reader ds over the search result. FetchData advances ds by one row per page.
 * detail_Format reads the current row and pulls the person's history through cls個人経年 to fill up to
 * five checkup columns. InitializeComponent fixes the row count as the length of 表示項目 plus two
 * blocks of three extra rows, so every array indexed by row has to keep that same length.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using mm50simple;

namespace mm50PlgRpt経年表
{
    /// <summary>
    /// 経年結果一覧。検索対象の1行を1ページに、その人の最大5回の健診 (cls個人経年) の値と判定を、
    /// 基準値の文字 (cls危険因子判別) と並べて印字する。
    /// </summary>
    public class rpt04N : GrapeCity.ActiveReports.SectionReport
    {
        #region プロパティ
        public mm50ReportBase.mmPlugin帳票Base mmActivePlugin
        {
            set { m_ActivePlugin = value; }
        }
        public string 帳票名称
        {
            get { return 帳票名; }
        }
        public string 検索対象
        {
            set { m_検索対象 = value; }
        }
        public string 検索条件
        {
            get { return m_検索条件; }
            set { m_検索条件 = value; }
        }
        public string 検索結果並び順
        {
            get { return m_検索結果並び順; }
            set { m_検索結果並び順 = value; }
        }
        public string 出力開始行
        {
            get { return m_出力開始行; }
            set { m_出力開始行 = value; }
        }
        public string 出力終了行
        {
            get { return m_出力終了行; }
            set { m_出力終了行 = value; }
        }
        public string 印刷対象
        {
            get { return m_印刷対象; }
            set { m_印刷対象 = value; }
        }
        public string 団体ID
        {
            get { return gID; }
            set { gID = value; }
        }
        #endregion

        private mm50ReportBase.mmPlugin帳票Base m_ActivePlugin;
        private string m_検索対象;
        private string m_検索条件;
        private string m_検索結果並び順;
        private string m_出力開始行;
        private string m_出力終了行;
        private string m_印刷対象;
        private string gID;
        private string 帳票名 = "経年結果一覧";
        /// <summary>
        /// ds is shared by all three events: ReportStart opens it, FetchData moves it on, and
        /// detail_Format reads the current row's columns by name.
        /// </summary>
        private SqlDataReader ds = null;
        private cls一覧設定HDR 設定情報;
        /// <summary>
        /// Starts at 1 and is replaced by get年齢設定 at report start. It picks the age column for row
        /// 0 and is passed to 経年データ取得.
        /// </summary>
        private int m_年齢設定 = 1;
        private const int 表示件数 = 5;

        // 1行に1項目: cls個人経年 の列名。年齢の列は年齢設定で決まる (ReportStart)。
        private string[] 表示項目 = { "", "身長", "体重", "ＢＭＩ", "腹囲", "収縮期血圧", "拡張期血圧",
            "中性脂肪", "ＨＤＬコレステロール", "ＬＤＬコレステロール", "ｎｏｎ－ＨＤＬコレステロール",
            "ＡＳＴ", "ＡＬＴ", "γ－ＧＴ", "血清尿酸", "空腹時血糖", "随時血糖", "血糖食後空腹区分", "ＨｂＡ１ｃ",
            "ヘマトクリット値", "血色素量", "血清クレアチニン", "ｅＧＦＲ", "尿中アルブミンＣｒ補正値",
            "尿糖", "尿蛋白", "尿潜血", "服薬１_血圧", "服薬２_血糖", "服薬３_脂質",
            "メタボリックシンドローム_表示結果", "階層化_結果" };
        // 表示項目の後に 追加健診項目 1～3、心電図眼底 11～13 の行が続く
        private const int 追加行数 = 3;

        private Detail detail;
        private Label lbl_表題;
        private Label lbl_No;
        private TextBox Fld_個人番号;
        private TextBox Fld_氏名;
        private TextBox Fld_性別;
        private TextBox Fld_生年月日;
        private TextBox[] Fld_健診日 = new TextBox[表示件数];
        private Label[] lbl_項目;
        private Label[] lbl_基準値;
        /// <summary>
        /// Indexed as [row, checkup]. With 32 fixed items plus 3 + 3 extra rows, this is 38 rows by
        /// 5 checkups, and Fld_判定 has the same shape.
        /// </summary>
        private TextBox[,] Fld_値;
        private TextBox[,] Fld_判定;
        private Label lbl_フッター;

        public rpt04N()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Row i is placed at 0.85 + i × 0.22 inches, and checkup k's value starts at 3.2 + k ×
        /// 0.95 with its judgment 0.6 further right. For example, k = 1 puts the value at 4.15 and
        /// the judgment at 4.75. With 38 rows the footer sits at 0.85 + 38 × 0.22 = 9.21, and the
        /// detail is 1.1 + 8.36 = 9.46 high.
        /// </summary>
        private void InitializeComponent()
        {
            int 行数 = 表示項目.Length + 追加行数 * 2;
            detail = new Detail();
            detail.Name = "detail";
            lbl_表題 = newLabel("lbl_表題", 0.2F, 0F, 7F);
            lbl_No = newLabel("lbl_No", 0.2F, 0.3F, 0.4F);
            Fld_個人番号 = newTextBox("Fld_個人番号", 0.6F, 0.3F, 1.2F);
            Fld_氏名 = newTextBox("Fld_氏名", 1.8F, 0.3F, 2.4F);
            Fld_性別 = newTextBox("Fld_性別", 4.2F, 0.3F, 0.4F);
            Fld_生年月日 = newTextBox("Fld_生年月日", 4.6F, 0.3F, 1.6F);
            for (int k = 0; k < 表示件数; k++)
            {
                Fld_健診日[k] = newTextBox("Fld_健診日_" + k, 3.2F + k * 0.95F, 0.6F, 0.95F);
            }
            lbl_項目 = new Label[行数];
            lbl_基準値 = new Label[行数];
            Fld_値 = new TextBox[行数, 表示件数];
            Fld_判定 = new TextBox[行数, 表示件数];
            for (int i = 0; i < 行数; i++)
            {
                float top = 0.85F + i * 0.22F;
                lbl_項目[i] = newLabel("lbl_項目_" + i, 0.2F, top, 1.6F);
                lbl_基準値[i] = newLabel("lbl_基準値_" + i, 1.8F, top, 1.4F);
                for (int k = 0; k < 表示件数; k++)
                {
                    Fld_値[i, k] = newTextBox("Fld_値_" + i + "_" + k, 3.2F + k * 0.95F, top, 0.6F);
                    Fld_判定[i, k] = newTextBox("Fld_判定_" + i + "_" + k, 3.8F + k * 0.95F, top, 0.35F);
                }
            }
            lbl_フッター = newLabel("lbl_フッター", 0.2F, 0.85F + 行数 * 0.22F, 7F);
            detail.Height = 1.1F + 行数 * 0.22F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PrintWidth = 7.5F;
            this.Sections.Add(detail);
            this.ReportStart += new EventHandler(this.rpt04N_ReportStart);
            this.FetchData += new FetchEventHandler(this.rpt04N_FetchData);
            this.detail.Format += new EventHandler(this.detail_Format);
        }

        /// <summary>
        /// The label is added to detail, so detail has to exist before the first call. Its height
        /// of 0.22 equals the row pitch, so rows touch without overlapping.
        /// </summary>
        private Label newLabel(string name, float left, float top, float width)
        {
            Label c = new Label();
            c.Name = name;
            c.Left = left;
            c.Top = top;
            c.Width = width;
            c.Height = 0.22F;
            detail.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// Same as newLabel, but creates a TextBox used for the per-page values.
        /// </summary>
        private TextBox newTextBox(string name, float left, float top, float width)
        {
            TextBox c = new TextBox();
            c.Name = name;
            c.Left = left;
            c.Top = top;
            c.Width = width;
            c.Height = 0.22F;
            detail.Controls.Add(c);
            return c;
        }

        #region イベント
        private void rpt04N_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                // Read once per report; detail_Format uses it on every page for the number symbol
                // and the name setting.
                設定情報 = new cls一覧設定HDR(gID);
                get年齢設定();
                // get年齢設定 has to run before this line. Value 2 selects the checkup-day age column,
                // and any other value selects the fiscal-year-end age column.
                表示項目[0] = (m_年齢設定 == 2) ? "個人_健診日年齢" : "個人_年度末年齢";
                lbl_表題.Text = 設定情報.表題;
                lbl_フッター.Text = 設定情報.フッター;
                // 基準値は団体ごとなので最初に一度だけ
                cls危険因子判別 判別 = new cls危険因子判別(gID);
                // Only the fixed rows are labelled here. The six extra rows get their titles and
                // reference texts per page in detail_Format.
                for (int i = 0; i < 表示項目.Length; i++)
                {
                    lbl_項目[i].Text = 表示項目[i];
                    lbl_基準値[i].Text = 判別.Get閾値(表示項目[i]);
                }
                // The reader stays open across pages until FetchData reaches the end.
                ds = SqlHelper.Execute帳票Reader(m_検索対象, m_検索条件, m_検索結果並び順, m_印刷対象, m_出力開始行, m_出力終了行);
            }
            catch (Exception ex)
            {
                // The rethrow keeps only the message, so the caller receives a plain Exception.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 1回に1行を読む。行が1つもなければエラーにする (rpt51N と同じ)。
        /// </summary>
        private void rpt04N_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            try
            {
                // On an empty result, the first fetch ends the report and raises the error
                // message; the reader is not closed on this path.
                if (!ds.HasRows)
                {
                    eArgs.EOF = true;
                    throw new Exception("データがありませんでした。");
                }
                // Each successful Read yields one detail page. When Read returns false, the reader
                // is closed and the report ends.
                if (ds.Read())
                {
                    eArgs.EOF = false;
                }
                else
                {
                    ds.Close();
                    eArgs.EOF = true;
                }
            }
            catch (Exception ex)
            {
                eArgs.EOF = true;
                throw new Exception(ex.Message);
            }
        }

        private void detail_Format(object sender, EventArgs eArgs)
        {
            try
            {
                string[] 記号 = { "No.", "〒", "℡" };
                // Same 1 to 3 mapping as the settings dialog; any other value prints "No.".
                lbl_No.Text = (設定情報.個人番号記号 >= 1 && 設定情報.個人番号記号 <= 3) ? 記号[設定情報.個人番号記号 - 1] : 記号[0];
                Fld_個人番号.Text = clsFunc.sqlCstr(ds["個人番号"]);
                // Setting 2 prints kana, setting 3 prints kanji, a space and kana, and any other
                // value prints kanji.
                if (設定情報.氏名表示設定 == 2)
                {
                    Fld_氏名.Text = clsFunc.sqlCstr(ds["個人_名前カナ"]);
                }
                else if (設定情報.氏名表示設定 == 3)
                {
                    Fld_氏名.Text = clsFunc.sqlCstr(ds["個人_名前漢字"]) + " " + clsFunc.sqlCstr(ds["個人_名前カナ"]);
                }
                else
                {
                    Fld_氏名.Text = clsFunc.sqlCstr(ds["個人_名前漢字"]);
                }
                string sex = clsFunc.sqlCstr(ds["個人_性別"]);
                // "1" and "2" become 男 and 女; any other stored value is printed as it is.
                Fld_性別.Text = (sex == "1") ? "男" : (sex == "2") ? "女" : sex;
                Fld_生年月日.Text = clsFunc.chg和暦(clsFunc.sqlCstr(ds["個人_生年月日"]));

                // この行の健診日までの、同じ個人番号の健診 (古い順)
                cls個人経年 経年 = new cls個人経年();
                経年.追加印字情報取得(gID);
                // ks and kv are parallel lists of key column names and key values. Here the single
                // key is the current row's 個人番号.
                ArrayList ks = new ArrayList();
                ArrayList kv = new ArrayList();
                ks.Add("個人番号");
                kv.Add(ds["個人番号"]);
                // The cast requires 実施年月日 to be a non-null DateTime; otherwise the cast fails and
                // the catch rethrows.
                経年.経年データ取得(gID, ks, kv, ((DateTime)ds["実施年月日"]).ToString("yyyy/MM/dd"), m_年齢設定,
                    mm50ReportBase.mmPlugin帳票Base.HbA1c経年印字形式_e.標準, mm50ReportBase.mmPlugin帳票Base.並び順形式_e.昇順);

                // 追加健診項目と心電図眼底の行: タイトル、基準値、列名
                int n = 表示項目.Length;
                // 列 gives the source column for each printed row. It holds the 32 fixed names,
                // then 3 additional-item columns, then 3 ECG/fundus columns, matching the row
                // arrays.
                string[] 列 = new string[n + 追加行数 * 2];
                表示項目.CopyTo(列, 0);
                for (int j = 0; j < 追加行数; j++)
                {
                    // Index j fills two rows: additional item j goes to row n + j, and ECG/fundus
                    // item j goes to row n + 3 + j. For example, with n = 32 and j = 1 these are
                    // rows 33 and 36.
                    cls追加健診項目 cls = (cls追加健診項目)経年.心電図眼底項目[j];
                    lbl_項目[n + j].Text = 経年.追加項目_タイトル[j].ToString();
                    lbl_基準値[n + j].Text = 経年.追加項目_基準[j].ToString();
                    列[n + j] = 経年.追加項目_列[j].ToString();
                    lbl_項目[n + 追加行数 + j].Text = cls.タイトル;
                    lbl_基準値[n + 追加行数 + j].Text = cls.基準値テキスト;
                    列[n + 追加行数 + j] = cls.データ項目;
                }

                for (int k = 0; k < 表示件数; k++)
                {
                    // Columns beyond the person's number of checkups get an empty date, so their
                    // cells print blank.
                    string d = (k < 経年.mc_健診日.Count) ? 経年.mc_健診日[k].ToString() : "";
                    Fld_健診日[k].Text = d;
                    for (int i = 0; i < 列.Length; i++)
                    {
                        if (i < n)
                        {
                            Fld_値[i, k].Text = 経年.getData(d, 列[i]);
                        }
                        else if (i < n + 追加行数)
                        {
                            // Additional rows take position i − n from that date's list. For
                            // example, row 34 reads index 2. An empty date skips the lookup.
                            Fld_値[i, k].Text = (d == "") ? "" : ((ArrayList)経年.mdic_追加項目値[d])[i - n].ToString();
                        }
                        else
                        {
                            // ECG/fundus rows read position i − n − 3. For example, row 37 reads
                            // index 2.
                            Fld_値[i, k].Text = (d == "") ? "" : ((ArrayList)経年.mdic_心電図眼底項目値[d])[i - n - 追加行数].ToString();
                        }
                        // 判定は値のあるものだけ印字する
                        Fld_判定[i, k].Text = 経年.getJudgeData(d, 列[i]);
                        // A judgment is shown only when both the value and the judgment text are
                        // non-empty.
                        Fld_判定[i, k].Visible = (Fld_値[i, k].Text != "" && Fld_判定[i, k].Text != "");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 年齢設定 (1: 年度末年齢, 2: 健診日年齢) を mm40_帳票共通設定 から読む。行がなければ 1。
        /// </summary>
        private void get年齢設定()
        {
            // ExecuteScalar returns null when the group has no row, and m_年齢設定 then stays at 1.
            // int.Parse throws if gID is not numeric.
            using (SqlConnection cn = mm40Database.zzzSqlConnection())
            using (SqlCommand cmd = new SqlCommand("SELECT [年齢設定] FROM dbo.[mm40_帳票共通設定] WHERE [団体番号] = @団体番号", cn))
            {
                cmd.Parameters.AddWithValue("@団体番号", int.Parse(gID));
                cn.Open();
                object v = cmd.ExecuteScalar();
                m_年齢設定 = (v == null) ? 1 : clsFunc.sqlInt(v);
            }
        }
    }
}
