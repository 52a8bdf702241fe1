/*
 * Prints a landscape history sheet, one detail page per search-result row, with up to ten checkups
 * per person and an eGFR line chart. ReportStart reads the age setting, fixes the age column,
 * builds a row-numbered query over the search target and opens the reader ds. FetchData advances
 * ds one row per page. detail_Format loads the person's history through cls個人経年 and fills the
 * value grid, highlighting flagged values in colour. It then passes the ten eGFR points to
 * clsArGraph, which draws them into the shared chart control cc.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using mm50simple;
using mmPlugin帳票Base = mm50ReportBase.mmPlugin帳票Base;

namespace ZenviTra
{
    /// <summary>
    /// rpt08。検索対象の1行を1ページに、その人の最大10回の健診 (cls個人経年) の値と要注意の色、ｅＧＦＲの折れ線 (clsArGraph) を印字する。
    /// </summary>
    public class rpt08N : GrapeCity.ActiveReports.SectionReport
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
            set { m_検索条件 = value; }
        }
        public string 検索結果並び順
        {
            set { m_検索結果並び順 = value; }
        }
        public string 出力開始行
        {
            set { m_出力開始行 = value; }
        }
        public string 出力終了行
        {
            set { m_出力終了行 = value; }
        }
        public string 印刷対象
        {
            set { m_印刷対象 = value; }
        }
        public string 団体ID
        {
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
        private string 帳票名 = "rpt08";
        private SqlDataReader ds = null;
        private mm団体 団体;
        /// <summary>
        /// Starts at its default and is set by get年齢設定 at report start. It picks the column at
        /// index 2 and is passed to 経年データ取得.
        /// </summary>
        private mmPlugin帳票Base.年齢印字形式_e m_年齢形式;
        /// <summary>
        /// The chart is fed through ten separate DataPointValue lines, so changing this count means
        /// changing that block too.
        /// </summary>
        private const int 表示件数 = 10;

        // cls個人経年 の列のうち印字するもの。"年齢" は年齢設定で決まる列に置き換える (ReportStart)。
        private string[] 表示列 = { "実施年月日", "健診機関_名称", "年齢", "体重", "ＢＭＩ", "腹囲", "収縮期血圧", "拡張期血圧",
            "空腹時血糖", "ＨｂＡ１ｃ", "中性脂肪", "ＨＤＬコレステロール", "ＬＤＬコレステロール", "血清尿酸", "血色素量",
            "尿蛋白", "尿潜血", "血清クレアチニン", "腎機能_ｅＧＦＲ", "尿中アルブミンＣｒ補正値" };

        private Detail detail;
        private TextBox Fld_個人番号;
        private TextBox Fld_氏名;
        private TextBox Fld_性別;
        /// <summary>
        /// Indexed as [column, checkup], which is 20 by 10 cells.
        /// </summary>
        private TextBox[,] Fld_値;
        private ChartControl cc;

        public rpt08N()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cell names are built here from 表示列, so the age cells are named with "年齢" even after
        /// ReportStart replaces that column. Cell (i, k) sits at left 0.2 + k and top 0.6 + i ×
        /// 0.22. With 20 columns the chart starts at 0.8 + 4.4 = 5.2, and the detail is 5.2 + 2.5 =
        /// 7.7 high. The chart has one area holding an X axis and a Y axis, and one line series
        /// bound to them.
        /// </summary>
        private void InitializeComponent()
        {
            detail = new Detail();
            detail.Name = "detail";
            Fld_個人番号 = newTextBox("Fld_個人番号", 0.2F, 0.2F, 1.5F);
            Fld_氏名 = newTextBox("Fld_氏名", 1.7F, 0.2F, 2.5F);
            Fld_性別 = newTextBox("Fld_性別", 4.2F, 0.2F, 0.5F);
            Fld_値 = new TextBox[表示列.Length, 表示件数];
            for (int i = 0; i < 表示列.Length; i++)
            {
                for (int k = 0; k < 表示件数; k++)
                {
                    Fld_値[i, k] = newTextBox("Fld_" + 表示列[i] + "_" + (k + 1), 0.2F + k * 1F, 0.6F + i * 0.22F, 1F);
                }
            }

            // ｅＧＦＲの折れ線。clsArGraph が ChartAreas[0] の "AxisY" と Series[0] を使う。
            GrapeCity.ActiveReports.Chart.ChartArea area = new GrapeCity.ActiveReports.Chart.ChartArea();
            GrapeCity.ActiveReports.Chart.Axis axisX = new GrapeCity.ActiveReports.Chart.Axis();
            GrapeCity.ActiveReports.Chart.Axis axisY = new GrapeCity.ActiveReports.Chart.Axis();
            GrapeCity.ActiveReports.Chart.Series series = new GrapeCity.ActiveReports.Chart.Series();
            axisX.Title = "Axis X";
            axisY.Title = "Axis Y";
            axisY.MajorTick = new GrapeCity.ActiveReports.Chart.Tick(new GrapeCity.ActiveReports.Chart.Graphics.Line(), new GrapeCity.ActiveReports.Chart.Graphics.Line(), 10D, 5, true);
            area.Name = "defaultArea";
            area.Axes.Add(axisX);
            area.Axes.Add(axisY);
            series.Name = "ｅＧＦＲ";
            series.ChartArea = area;
            series.AxisX = axisX;
            series.AxisY = axisY;
            series.Type = GrapeCity.ActiveReports.Chart.ChartType.Line;
            cc = new ChartControl();
            cc.Name = "cc";
            cc.Left = 0.2F;
            cc.Top = 0.8F + 表示列.Length * 0.22F;
            cc.Width = 10F;
            cc.Height = 2.5F;
            cc.ChartAreas.Add(area);
            cc.Series.Add(series);
            detail.Controls.Add(cc);

            detail.Height = cc.Top + cc.Height;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Landscape;
            this.PrintWidth = 10.5F;
            this.Sections.Add(detail);
            this.ReportStart += new EventHandler(this.rpt08N_ReportStart);
            this.FetchData += new FetchEventHandler(this.rpt08N_FetchData);
            this.detail.Format += new EventHandler(this.detail_Format);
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
        private void rpt08N_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                団体 = 団体一覧.get団体(int.Parse(gID));
                get年齢設定();
                // Has to follow get年齢設定. The health-check-day form selects the checkup-day age
                // column; otherwise the fiscal-year-end column is used.
                表示列[2] = (m_年齢形式 == mmPlugin帳票Base.年齢印字形式_e.健診日時点) ? "個人_健診日年齢" : "個人_年度末年齢";
                // Same query building as rpt07N: 1 prints one row, 2 prints a range, any other
                // value prints everything, ordered by 連番.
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
                sqlView += " ORDER BY X.連番";

                SqlCommand cmd = new SqlCommand(sqlView, mm40Database.zzzSqlConnection());
                cmd.Parameters.AddWithValue("@開始行", print_type == 1 || print_type == 2 ? int.Parse(m_出力開始行) : 0);
                cmd.Parameters.AddWithValue("@終了行", print_type == 2 ? int.Parse(m_出力終了行) : 0);
                cmd.Connection.Open();
                // CloseConnection lets FetchData's ds.Close also close the connection.
                ds = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 1回に1行を読む。行が1つもなければエラーにする (rpt51N と同じ)。
        /// </summary>
        private void rpt08N_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            // An empty result closes the reader and stops the report with an error on the first
            // fetch.
            if (!ds.HasRows)
            {
                ds.Close();
                eArgs.EOF = true;
                throw new Exception("データがありませんでした。");
            }
            eArgs.EOF = !ds.Read();
            if (eArgs.EOF)
            {
                ds.Close();
            }
        }

        private void detail_Format(object sender, EventArgs eArgs)
        {
            try
            {
                // The converted sex text is used both for printing and as an argument to 経年データ取得.
                string xSex = clsFunc.sqlCstr(ds["個人_性別"]);
                if (xSex == "1") xSex = "男";
                if (xSex == "2") xSex = "女";
                Fld_個人番号.Text = clsFunc.sqlCstr(ds["個人番号"]);
                Fld_氏名.Text = clsFunc.sqlCstr(ds["個人_名前漢字"]);
                Fld_性別.Text = xSex;

                // この行の健診日までのこの人の健診 (最大10回、古い順)
                cls個人経年 経年 = new cls個人経年();
                string pid = mm個人識別.sqlWhere個人識別(団体, clsFunc.sqlInt(ds["健診_健診データ番号"]));
                経年.経年データ取得(gID, pid, ((DateTime)ds["実施年月日"]).ToString("yyyy/MM/dd"), xSex,
                    mmPlugin帳票Base.HbA1c経年印字形式_e.標準, m_年齢形式);
                // One point per column, so egfr[k] lines up with checkup column k.
                float[] egfr = new float[表示件数];
                for (int k = 0; k < 表示件数; k++)
                {
                    // Columns beyond the person's checkup count get an empty date, and their cells
                    // are hidden.
                    bool 健診あり = k < 経年.mc_健診日.Count;
                    string d = 健診あり ? 経年.mc_健診日[k].ToString() : "";
                    for (int i = 0; i < 表示列.Length; i++)
                    {
                        string value = 経年.getData(d, 表示列[i]);
                        // A stored "-1" prints blank; any other value is reformatted by egfr変換
                        // before printing.
                        if (表示列[i] == "腎機能_ｅＧＦＲ")
                        {
                            // 値のない回は -1 (グラフでは空の点)
                            egfr[k] = 健診あり ? clsFunc.egfrグラフ表示用整理(value) : -1;
                            value = (value == "-1") ? "" : clsFunc.egfr変換(value);
                        }
                        Fld_値[i, k].Text = value;
                        Fld_値[i, k].Visible = 健診あり;
                        // A companion column named with the suffix "_色" flags the value; "1"
                        // paints the cell with colour 4 and anything else leaves it white. This
                        // runs for hidden cells too.
                        Fld_値[i, k].BackColor = (経年.getData(d, 表示列[i] + "_色") == "1") ? 実行環境.色設定.mm40判定値色(4) : Color.White;
                    }
                }

                // 軸は 0～120
                clsArGraph graph = new clsArGraph();
                // Each page reuses the same chart control. The axis limits are set before
                // doGraphInit, then the points are set, and doHandle runs last.
                graph.折り線 = cc;
                graph.軸最大値 = 120;
                graph.軸最小値 = 0;
                graph.doGraphInit();
                graph.DataPointValue0 = egfr[0];
                graph.DataPointValue1 = egfr[1];
                graph.DataPointValue2 = egfr[2];
                graph.DataPointValue3 = egfr[3];
                graph.DataPointValue4 = egfr[4];
                graph.DataPointValue5 = egfr[5];
                graph.DataPointValue6 = egfr[6];
                graph.DataPointValue7 = egfr[7];
                graph.DataPointValue8 = egfr[8];
                graph.DataPointValue9 = egfr[9];
                graph.doHandle();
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
            // ExecuteScalar returns null when the group has no row. The using blocks dispose the
            // command and the connection.
            using (SqlConnection cn = mm40Database.zzzSqlConnection())
            using (SqlCommand cmd = new SqlCommand("SELECT [年齢設定] FROM dbo.[mm40_帳票共通設定] WHERE [団体番号] = @団体番号", cn))
            {
                cmd.Parameters.AddWithValue("@団体番号", int.Parse(gID));
                cn.Open();
                object v = cmd.ExecuteScalar();
                // Only a stored 2 selects the health-check-day form; null or any other value
                // selects the fiscal-year-end form.
                m_年齢形式 = (v != null && clsFunc.sqlInt(v) == 2) ? mmPlugin帳票Base.年齢印字形式_e.健診日時点 : mmPlugin帳票Base.年齢印字形式_e.年度末時点;
            }
        }
    }
}
