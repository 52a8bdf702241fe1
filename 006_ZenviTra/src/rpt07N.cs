/*
 * Prints the personal results explanation, one detail page per search-result row. ReportStart
 * looks up the group, builds a row-numbered query over the search target and opens the reader ds
 * on it. FetchData advances ds one row per page and closes it at the end. detail_Format prints the
 * row's person fields and asks cls個人経年 for the person's earlier glucose load test month and
 * result. The group object and ds are the state shared between the events.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using mm50simple;

namespace ZenviTra
{
    /// <summary>
    /// 結果説明書（個人）。検索対象の1行を1ページに、その人の値と前回の糖負荷検査 (cls個人経年) を印字する。
    /// </summary>
    public class rpt07N : GrapeCity.ActiveReports.SectionReport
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
        /// <summary>
        /// gID starts empty, so int.Parse in ReportStart throws unless the 団体ID property has been
        /// set first.
        /// </summary>
        private string gID = "";
        private string 帳票名 = "結果説明書（個人）";
        private SqlDataReader ds = null;
        private mm団体 団体;

        private Detail detail;
        private TextBox Fld_個人番号;
        private TextBox Fld_氏名;
        private TextBox Fld_性別;
        private TextBox Fld_生年月日;
        private TextBox Fld_健診日;
        private TextBox Fld_糖負荷月;
        private TextBox Fld_糖負荷結果;

        public rpt07N()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            detail = new Detail();
            detail.Name = "detail";
            Fld_個人番号 = newTextBox("Fld_個人番号", 0.5F);
            Fld_氏名 = newTextBox("Fld_氏名", 0.75F);
            Fld_性別 = newTextBox("Fld_性別", 1F);
            Fld_生年月日 = newTextBox("Fld_生年月日", 1.25F);
            Fld_健診日 = newTextBox("Fld_健診日", 1.5F);
            Fld_糖負荷月 = newTextBox("Fld_糖負荷月", 1.75F);
            Fld_糖負荷結果 = newTextBox("Fld_糖負荷結果", 2F);
            detail.Height = 2.5F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PrintWidth = 7.5F;
            this.Sections.Add(detail);
            this.ReportStart += new EventHandler(this.rpt07N_ReportStart);
            this.FetchData += new FetchEventHandler(this.rpt07N_FetchData);
            this.detail.Format += new EventHandler(this.detail_Format);
        }

        private TextBox newTextBox(string name, float top)
        {
            TextBox c = new TextBox();
            c.Name = name;
            c.Left = 0.5F;
            c.Top = top;
            c.Width = 4F;
            c.Height = 0.25F;
            detail.Controls.Add(c);
            return c;
        }

        #region イベント
        private void rpt07N_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                // Kept for detail_Format, which needs it to build the person-matching condition on
                // each page.
                団体 = 団体一覧.get団体(int.Parse(gID));
                // Value 1 prints one row and 2 prints a range of rows; any other value leaves the
                // query unfiltered.
                int print_type = int.Parse(m_印刷対象);

                // The inner query numbers every row of the search target as 連番 and wraps it as X.
                // For example, type 2 with start 11 and end 20 returns rows 11 through 20 in 連番
                // order.
                string sqlView = "SELECT * FROM ";
                sqlView += " (SELECT ROW_NUMBER() OVER ";
                if (String.IsNullOrEmpty(m_検索結果並び順))
                {
                    sqlView += " (ORDER BY [健診_健診データ番号]) AS 連番, * ";
                }
                else
                {
                    // The text is placed directly inside OVER ( ), so it has to be a complete
                    // ORDER BY clause.
                    sqlView += " (" + m_検索結果並び順 + " )  AS  連番, * ";
                }
                sqlView += " FROM " + m_検索対象;
                if (!String.IsNullOrEmpty(m_検索条件))
                {
                    // The condition is appended right after the target name, so it has to carry
                    // its own clause keyword.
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
                // Both parameters are always added, and unused ones are set to 0. 出力開始行 is parsed
                // only for types 1 and 2, and 出力終了行 only for type 2.
                cmd.Parameters.AddWithValue("@開始行", print_type == 1 || print_type == 2 ? int.Parse(m_出力開始行) : 0);
                cmd.Parameters.AddWithValue("@終了行", print_type == 2 ? int.Parse(m_出力終了行) : 0);
                cmd.Connection.Open();
                // CloseConnection means closing the reader in FetchData also closes this
                // connection.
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
        private void rpt07N_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            // An empty result closes the reader and stops the report with an error on the first
            // fetch.
            if (!ds.HasRows)
            {
                ds.Close();
                eArgs.EOF = true;
                throw new Exception("データがありませんでした。");
            }
            // One page is produced per successful Read; the reader is closed at the end.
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
                // This cast needs a non-null date. The same value is used for the printed date and
                // as the cutoff for the history lookup.
                DateTime 健診日 = (DateTime)ds["実施年月日"];
                Fld_個人番号.Text = clsFunc.sqlCstr(ds["個人番号"]);
                Fld_氏名.Text = clsFunc.sqlCstr(ds["個人_名前漢字"]);
                // The sex text comes ready-made from the view's 性別_テキスト column, so no code
                // conversion happens here.
                Fld_性別.Text = clsFunc.sqlCstr(ds["個人_性別_テキスト"]);
                Fld_生年月日.Text = clsFunc.chg和暦(clsFunc.sqlCstr(ds["個人_生年月日"]));
                Fld_健診日.Text = clsFunc.chg和暦(健診日.ToString("yyyy/MM/dd"));

                // この行の健診日より前の、この人の糖負荷検査
                cls個人経年 経年 = new cls個人経年();
                // pid is a condition string built from the group and this row's checkup data
                // number. It identifies the person's other checkups.
                string pid = mm個人識別.sqlWhere個人識別(団体, clsFunc.sqlInt(ds["健診_健診データ番号"]));
                // The cutoff date is passed in yyyy/MM/dd form together with the row's 年度. 糖負荷月
                // and 糖負荷結果 are read from 経年 only after this call.
                経年.経年データ取得(gID, pid, 健診日.ToString("yyyy/MM/dd"), clsFunc.sqlCstr(ds["年度"]));
                Fld_糖負荷月.Text = 経年.糖負荷月;
                Fld_糖負荷結果.Text = 経年.糖負荷結果;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
