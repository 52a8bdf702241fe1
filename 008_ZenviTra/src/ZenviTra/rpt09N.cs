/*
 * An ActiveReports section report that prints one detail page for each row of the search reader,
 * with a person's checkups side by side in five columns. ReportStart runs once: it loads the
 * group's header settings and age format, sets the age column, fills in item names and thresholds,
 * and opens the reader. FetchData then moves the reader forward one row at a time. detail_Format
 * reads the current row, loads that person's history through cls個人経年, and fills the grid of values
 * and judgements. All controls are created in code, and the grid's size comes from 表示項目 plus two
 * blocks of 追加行数 rows.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using mm50simple;
using mmp40Rpt09.Properties;

namespace ZenviTra
{
    /// <summary>
    /// 健診経年結果一覧（腎）。検索対象の1行を1ページに、その人の最大5回の健診 (cls個人経年) の値と判定、
    /// 追加健診項目と心電図・眼底の項目を印字する。
    /// </summary>
    public class rpt09N : GrapeCity.ActiveReports.SectionReport
    {
        #region プロパティ
        public mmPlugin帳票 mmActivePlugin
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

        private mmPlugin帳票 m_ActivePlugin;
        private string m_検索対象;
        private string m_検索条件;
        private string m_検索結果並び順;
        private string m_出力開始行;
        private string m_出力終了行;
        private string m_印刷対象;
        private string gID = "";
        private string 帳票名 = "健診経年結果一覧（腎）";
        /// <summary>
        /// This reader is shared by FetchData and detail_Format; the current row is whichever row
        /// Read last moved to.
        /// </summary>
        private SqlDataReader ds = null;
        private cls一覧設定HDR 設定情報;
        private mm団体 団体;
        /// <summary>
        /// Set once in ReportStart and used both to pick the age column name and to load each
        /// person's history.
        /// </summary>
        private mm50ReportBase.mmPlugin帳票Base.年齢印字形式_e m_年齢形式;
        /// <summary>
        /// Only entries 0 to 4 of the history's date list are printed.
        /// </summary>
        private const int 表示件数 = 5;

        // 1行に1項目: 項目名 (getJudgeData の項目) と cls個人経年 の列名。年齢の列は年齢設定で決まる (ReportStart)。
        private string[,] 表示項目 = { { "年齢", "" }, { "身長", "身長" }, { "体重", "体重" }, { "ＢＭＩ", "ＢＭＩ" }, { "腹囲", "腹囲" },
            { "最高血圧", "収縮期血圧" }, { "最低血圧", "拡張期血圧" }, { "中性脂肪", "中性脂肪" },
            { "ＨＤＬコレステロール", "ＨＤＬコレステロール" }, { "ＬＤＬコレステロール", "ＬＤＬコレステロール" },
            { "ｎｏｎ－ＨＤＬコレステロール", "ｎｏｎ－ＨＤＬコレステロール" }, { "ＧＯＴ", "ＡＳＴ" }, { "ＧＰＴ", "ＡＬＴ" },
            { "γ－ＧＴＰ", "γ－ＧＴ" }, { "尿酸", "血清尿酸" }, { "空腹時血糖値", "空腹時血糖" }, { "随時血糖値", "随時血糖" },
            { "ＨｂＡ１ｃ", "ＨｂＡ１ｃ" }, { "ヘマトクリット値", "ヘマトクリット値" }, { "血色素量", "血色素量" },
            { "血清クレアチニン", "血清クレアチニン" }, { "腎機能_ｅＧＦＲ", "腎機能_ｅＧＦＲ" },
            { "尿中アルブミンＣｒ補正値", "尿中アルブミンＣｒ補正値" }, { "尿蛋白", "尿蛋白" }, { "尿糖", "尿糖" }, { "尿潜血", "尿潜血" },
            { "メタボリックシンドローム", "メタボリックシンドローム_表示結果" } };
        // 服薬中の印は、治療中表示の設定のとき、この列のどれかが 1 の健診に付く
        private string[] 服薬列 = { "服薬１_血圧", "服薬２_血糖", "服薬３_脂質" };
        // 表示項目の後に 追加健診項目 1～3、心電図眼底 11～13 の行が続く
        private const int 追加行数 = 3;
        /// <summary>
        /// Filled in ReportStart with the group's extra rows 1 to 3. Only rows with データ種別 3 add a
        /// column to the history query.
        /// </summary>
        private cls追加健診項目[] 追加健診項目 = new cls追加健診項目[追加行数];

        private Detail detail;
        private Picture pic_ヘッダー;
        private Label lbl_表題;
        private Label lbl_No;
        private TextBox Fld_個人番号;
        private TextBox Fld_氏名;
        private Picture pic_治療中;
        /// <summary>
        /// Column k is drawn at left 3.2 + k·0.95 inches; for example, column 4 starts at 7.0.
        /// </summary>
        private TextBox[] Fld_健診日 = new TextBox[表示件数];
        private Picture[] pic_服薬中 = new Picture[表示件数];
        private Label[] lbl_項目;
        private Label[] lbl_基準値;
        /// <summary>
        /// Indexed as [row, column]. Rows 0 to n-1 are the fixed items, rows n to n+2 are the extra
        /// items, and rows n+3 to n+5 are the ECG and fundus rows.
        /// </summary>
        private TextBox[,] Fld_値;
        private TextBox[,] Fld_判定;
        private Label lbl_フッター;

        public rpt09N()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With 27 fixed items and 追加行数 3 there are 33 rows. Row i sits at top 1.35 + i·0.22, so
        /// the last row is at 8.39 inches, the footer at 8.61, and the detail height comes to 8.86.
        /// A value box spans 3.2+0.95k to 3.8+0.95k and its judgement spans up to 4.15+0.95k, so
        /// both fit inside each 0.95 column.
        /// </summary>
        private void InitializeComponent()
        {
            int 行数 = 表示項目.GetLength(0) + 追加行数 * 2;
            detail = new Detail();
            detail.Name = "detail";
            pic_ヘッダー = newPicture("pic_ヘッダー", Resources.ヘッダー部分s75, 0.2F, 0F, 7F);
            lbl_表題 = newLabel("lbl_表題", 0.2F, 0.3F, 7F);
            lbl_No = newLabel("lbl_No", 0.2F, 0.6F, 0.4F);
            Fld_個人番号 = newTextBox("Fld_個人番号", 0.6F, 0.6F, 1.2F);
            Fld_氏名 = newTextBox("Fld_氏名", 1.8F, 0.6F, 2.4F);
            pic_治療中 = newPicture("pic_治療中", Resources.治療中, 0.2F, 0.9F, 1.6F);
            for (int k = 0; k < 表示件数; k++)
            {
                Fld_健診日[k] = newTextBox("Fld_健診日_" + k, 3.2F + k * 0.95F, 0.9F, 0.95F);
                pic_服薬中[k] = newPicture("pic_服薬中_" + k, Resources.服薬中, 3.2F + k * 0.95F, 1.1F, 0.95F);
            }
            lbl_項目 = new Label[行数];
            lbl_基準値 = new Label[行数];
            Fld_値 = new TextBox[行数, 表示件数];
            Fld_判定 = new TextBox[行数, 表示件数];
            for (int i = 0; i < 行数; i++)
            {
                float top = 1.35F + i * 0.22F;
                lbl_項目[i] = newLabel("lbl_項目_" + i, 0.2F, top, 1.6F);
                lbl_基準値[i] = newLabel("lbl_基準値_" + i, 1.8F, top, 1.4F);
                for (int k = 0; k < 表示件数; k++)
                {
                    Fld_値[i, k] = newTextBox("Fld_値_" + i + "_" + k, 3.2F + k * 0.95F, top, 0.6F);
                    Fld_判定[i, k] = newTextBox("Fld_判定_" + i + "_" + k, 3.8F + k * 0.95F, top, 0.35F);
                }
            }
            lbl_フッター = newLabel("lbl_フッター", 0.2F, 1.35F + 行数 * 0.22F, 7F);
            detail.Height = 1.6F + 行数 * 0.22F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PrintWidth = 7.5F;
            this.Sections.Add(detail);
            this.ReportStart += new EventHandler(this.rpt09N_ReportStart);
            this.FetchData += new FetchEventHandler(this.rpt09N_FetchData);
            this.detail.Format += new EventHandler(this.detail_Format);
        }

        /// <summary>
        /// All three helpers set the height to 0.22, the same as the row pitch, and add the control
        /// to detail, so detail must be created before they are called.
        /// </summary>
        private Picture newPicture(string name, System.Drawing.Image image, float left, float top, float width)
        {
            Picture c = new Picture();
            c.Name = name;
            c.Image = image;
            c.Left = left;
            c.Top = top;
            c.Width = width;
            c.Height = 0.22F;
            detail.Controls.Add(c);
            return c;
        }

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
        private void rpt09N_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                設定情報 = new cls一覧設定HDR(gID);
                // gID must parse as an integer; a non-numeric value throws here and is rethrown
                // with its message.
                団体 = 団体一覧.get団体(int.Parse(gID));
                get年齢設定();
                // This replaces the empty column name in the age row, so the printed ages follow
                // the chosen format.
                表示項目[0, 1] = (m_年齢形式 == mm50ReportBase.mmPlugin帳票Base.年齢印字形式_e.健診日時点) ? "個人_健診日年齢" : "個人_年度末年齢";
                lbl_表題.Text = 設定情報.表題;
                lbl_フッター.Text = 設定情報.フッター;
                for (int j = 0; j < 追加行数; j++)
                {
                    追加健診項目[j] = new cls追加健診項目(gID, j + 1);
                }
                // 基準値は団体ごとなので最初に一度だけ
                cls危険因子判別 判別 = new cls危険因子判別(gID);
                // Only the fixed items get thresholds here, computed once for the group. The
                // labels for the extra rows are set on every page in detail_Format.
                for (int i = 0; i < 表示項目.GetLength(0); i++)
                {
                    lbl_項目[i].Text = 表示項目[i, 0];
                    lbl_基準値[i].Text = 判別.Get閾値(表示項目[i, 1]);
                }
                // The reader is opened once and stays open across all pages; FetchData closes it
                // when the rows run out.
                ds = SqlHelper.Execute帳票Reader(m_検索対象, m_検索条件, m_検索結果並び順, m_印刷対象, m_出力開始行, m_出力終了行);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 1回に1行を読む。行が1つもなければエラーにする (rpt51N と同じ)。
        /// </summary>
        private void rpt09N_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            try
            {
                // HasRows describes the whole result, so this branch only comes into play when the
                // query returned nothing at all.
                if (!ds.HasRows)
                {
                    eArgs.EOF = true;
                    throw new Exception("データがありませんでした。");
                }
                // EOF false makes ActiveReports format the detail for the row just read. When Read
                // returns false, the reader is closed and the report ends.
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
                // The stored number picks the label text from p_個人番号記号; for example, 0 shows its
                // first entry.
                lbl_No.Text = 設定情報.p_個人番号記号[設定情報.個人番号記号];
                Fld_個人番号.Text = clsFunc.sqlCstr(ds["個人番号"]);
                // Name setting 2 prints the kana, 3 prints the kanji then the kana with a space
                // between them, and any other value prints the kanji.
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

                // 治療中表示と心電図眼底の項目 (団体の設定) の後に、この行の健診日までのこの人の健診 (古い順)
                cls個人経年 経年 = new cls個人経年();
                経年.追加印字情報取得(gID);
                // The group id is padded to three digits, so id 7 gives mm40_d007_帳票_v.
                string 帳票ビュー = string.Format("mm40_d{0:000}_帳票_v", 団体.id);
                foreach (cls追加健診項目 cls in 追加健診項目)
                {
                    // Rows that are not of type 3 still add empty entries, so each of the four
                    // lists holds one entry per extra row and index j in the label loop below
                    // matches row j.
                    bool 列あり = (cls.データ種別 == 3);
                    経年.追加項目_表.Add(列あり ? 帳票ビュー : "");
                    経年.追加項目_列.Add(列あり ? "[" + cls.データ項目 + "]" : "");
                    経年.追加項目_タイトル.Add(列あり ? cls.タイトル : "");
                    経年.追加項目_基準.Add(列あり ? cls.基準値テキスト : "");
                }
                // The person is identified from the current row's checkup data number. The cast
                // below needs 実施年月日 to be a non-null date.
                string pid = mm個人識別.sqlWhere個人識別(団体, clsFunc.sqlInt(ds["健診_健診データ番号"]));
                経年.経年データ取得(gID, pid, ((DateTime)ds["実施年月日"]).ToString("yyyy/MM/dd"),
                    mm50ReportBase.mmPlugin帳票Base.HbA1c経年印字形式_e.標準, m_年齢形式, mm50ReportBase.mmPlugin帳票Base.並び順形式_e.昇順);
                pic_治療中.Visible = 経年.治療中;

                int n = 表示項目.GetLength(0);
                // With n = 27, rows 27 to 29 take the titles and references gathered above, and
                // rows 30 to 32 take those of the history's ECG and fundus rows, so 心電図眼底項目 must
                // hold at least three entries.
                for (int j = 0; j < 追加行数; j++)
                {
                    cls追加健診項目 cls = (cls追加健診項目)経年.心電図眼底項目[j];
                    lbl_項目[n + j].Text = 経年.追加項目_タイトル[j].ToString();
                    lbl_基準値[n + j].Text = 経年.追加項目_基準[j].ToString();
                    lbl_項目[n + 追加行数 + j].Text = cls.タイトル;
                    lbl_基準値[n + 追加行数 + j].Text = cls.基準値テキスト;
                }

                for (int k = 0; k < 表示件数; k++)
                {
                    // Columns beyond the number of dates get an empty date, and for those the
                    // extra rows print blank without a dictionary lookup.
                    string d = (k < 経年.mc_健診日.Count) ? 経年.mc_健診日[k].ToString() : "";
                    Fld_健診日[k].Text = d;
                    // 経年.治療中 is the same flag that shows pic_治療中, so when it is off no column
                    // shows the medication picture.
                    pic_服薬中[k].Visible = 経年.治療中 && Array.Exists(服薬列, c => 経年.getData(d, c) == "1");
                    for (int i = 0; i < n + 追加行数 * 2; i++)
                    {
                        if (i < n)
                        {
                            Fld_値[i, k].Text = 経年.getData(d, 表示項目[i, 1]);
                        }
                        else if (i < n + 追加行数)
                        {
                            // i - n maps rows n to n+2 onto entries 0 to 2 of that date's extra
                            // values, so the dictionary must hold an ArrayList for every listed
                            // date.
                            Fld_値[i, k].Text = (d == "") ? "" : ((ArrayList)経年.mdic_追加項目値[d])[i - n].ToString();
                        }
                        else
                        {
                            // i - n - 3 maps rows n+3 to n+5 onto entries 0 to 2 of that date's
                            // ECG and fundus values.
                            Fld_値[i, k].Text = (d == "") ? "" : ((ArrayList)経年.mdic_心電図眼底項目値[d])[i - n - 追加行数].ToString();
                        }
                        // 判定は値のあるものだけ印字する
                        Fld_判定[i, k].Text = (i < n) ? 経年.getJudgeData(d, 表示項目[i, 0]) : "";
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
        /// 年齢設定 (1: 年度末年齢, 2: 健診日年齢) を mm40_帳票共通設定 から読む。行がなければ年度末年齢。
        /// </summary>
        private void get年齢設定()
        {
            SqlDataReader reader = SqlHelper.ExecuteReader("SELECT [年齢設定] FROM dbo.[mm40_帳票共通設定] WHERE [団体番号] = @団体番号",
                new SqlParameter("@団体番号", int.Parse(gID)));
            // A stored value other than 2 also falls back to the age at fiscal year end.
            m_年齢形式 = (reader.Read() && clsFunc.sqlInt(reader[0]) == 2) ? mm50ReportBase.mmPlugin帳票Base.年齢印字形式_e.健診日時点 : mm50ReportBase.mmPlugin帳票Base.年齢印字形式_e.年度末時点;
            reader.Close();
        }
    }
}
