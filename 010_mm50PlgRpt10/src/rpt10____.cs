/*
 * Prints a one-page-per-row report, building its detail layout in code as grids of TextBox and
 * Label controls. ReportStart loads the 団体, the display-item and extra-checkup-item definitions
 * and the row labels, then opens the reader `ds`. FetchData advances `ds` one row per detail.
 * detail_Format fills the display items from that row and runs a second query for up to ten of the
 * same person's checkups dated on or before it, printing them oldest first. `ds` is shared by all
 * three handlers, so the calls must run in the order ReportStart, FetchData, Format.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using mm50simple;

namespace mm50PlgRpt10年経年表
{
    /// <summary>
    /// 10年経年表。検索対象の1行を1ページに、追加表示項目 (cls追加表示項目) と、その人の最大10回の健診の
    /// 追加健診項目 (cls追加健診項目) の値を健診日の順に印字する。
    /// </summary>
    public class rpt10年経年表 : GrapeCity.ActiveReports.SectionReport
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
        /// <summary>
        /// Passed as the first argument to SqlHelper.Execute帳票Reader in ReportStart.
        /// </summary>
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
        /// <summary>
        /// Must hold an integer string, because ReportStart parses it to look up the 団体; it is also
        /// passed to every cls追加表示項目 and cls追加健診項目 constructor.
        /// </summary>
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
        private string 帳票名 = "10年経年表";
        /// <summary>
        /// Opened in ReportStart and kept open across every FetchData and Format call; FetchData
        /// closes it once Read returns false.
        /// </summary>
        private SqlDataReader ds = null;
        private mm団体 団体;
        /// <summary>
        /// Number of checkup columns, and also the TOP count of the per-person query.
        /// </summary>
        private const int 表示件数 = 10;
        /// <summary>
        /// Number of extra value rows; the query adds one column per row, so row i reads value
        /// index i + 1.
        /// </summary>
        private const int 追加行数 = 3;
        /// <summary>
        /// One definition per display slot, filled in ReportStart with 1-based item numbers.
        /// </summary>
        private cls追加表示項目[] 追加表示項目 = new cls追加表示項目[cls追加表示項目.p_AddItemCount];
        private cls追加健診項目[] 追加健診項目 = new cls追加健診項目[追加行数];

        private Detail detail;
        /// <summary>
        /// Laid out three per line: column n % 3, line n / 3. For example n = 4 gives Left 0.2 + 1
        /// * 2.4 = 2.6 and Top 0.22.
        /// </summary>
        private TextBox[] Fld_追加表示 = new TextBox[cls追加表示項目.p_AddItemCount];
        /// <summary>
        /// Column k starts at Left 2.4 + k * 0.85, so k = 9 sits at 10.05 and ends at 10.9, inside
        /// PrintWidth 11.
        /// </summary>
        private TextBox[] Fld_健診日 = new TextBox[表示件数];
        private Label[] lbl_項目 = new Label[追加行数];
        private Label[] lbl_基準値 = new Label[追加行数];
        /// <summary>
        /// Indexed [row, column]; column k shares its Left with Fld_健診日[k].
        /// </summary>
        private TextBox[,] Fld_値 = new TextBox[追加行数, 表示件数];

        public rpt10年経年表()
        {
            InitializeComponent();
        }

        /// <summary>
        /// detail is created first because newLabel and newTextBox add each control to
        /// detail.Controls. Height = 1.3 + 3 * 0.22 = 1.96, which covers the last value row at Top
        /// 1.05 + 2 * 0.22 = 1.49, ending at 1.71.
        /// </summary>
        private void InitializeComponent()
        {
            detail = new Detail();
            detail.Name = "detail";
            for (int n = 0; n < Fld_追加表示.Length; n++)
            {
                Fld_追加表示[n] = newTextBox("Fld_追加表示_" + (n + 1), 0.2F + (n % 3) * 2.4F, (n / 3) * 0.22F, 2.4F);
            }
            for (int k = 0; k < 表示件数; k++)
            {
                Fld_健診日[k] = newTextBox("Fld_健診日_" + k, 2.4F + k * 0.85F, 0.8F, 0.85F);
            }
            for (int i = 0; i < 追加行数; i++)
            {
                float top = 1.05F + i * 0.22F;
                lbl_項目[i] = newLabel("lbl_項目_" + i, 0.2F, top, 1.2F);
                lbl_基準値[i] = newLabel("lbl_基準値_" + i, 1.4F, top, 1F);
                for (int k = 0; k < 表示件数; k++)
                {
                    Fld_値[i, k] = newTextBox("Fld_値_" + i + "_" + k, 2.4F + k * 0.85F, top, 0.85F);
                }
            }
            detail.Height = 1.3F + 追加行数 * 0.22F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Landscape;
            this.PrintWidth = 11F;
            this.Sections.Add(detail);
            this.ReportStart += new EventHandler(this.rpt10年経年表_ReportStart);
            this.FetchData += new FetchEventHandler(this.rpt10年経年表_FetchData);
            this.detail.Format += new EventHandler(this.detail_Format);
        }

        /// <summary>
        /// Each control gets the fixed height 0.22, which equals the row step used for the value
        /// rows.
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
        /// <summary>
        /// Labels are set once here for the whole report, because the item definitions do not
        /// change from row to row.
        /// </summary>
        private void rpt10年経年表_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                団体 = 団体一覧.get団体(int.Parse(gID));
                for (int n = 0; n < 追加表示項目.Length; n++)
                {
                    追加表示項目[n] = new cls追加表示項目(gID, n + 1);
                }
                for (int i = 0; i < 追加行数; i++)
                {
                    追加健診項目[i] = new cls追加健診項目(gID, i + 1);
                    // Data type 2 shows テキスト; every other type shows タイトル.
                    lbl_項目[i].Text = (追加健診項目[i].データ種別 == 2) ? 追加健診項目[i].テキスト : 追加健診項目[i].タイトル;
                    lbl_基準値[i].Text = 追加健診項目[i].基準値テキスト;
                }
                // The reader stays open for FetchData and detail_Format to use.
                ds = SqlHelper.Execute帳票Reader(m_検索対象, m_検索条件, m_検索結果並び順, m_印刷対象, m_出力開始行, m_出力終了行);
            }
            catch (Exception ex)
            {
                // The rethrow keeps only the message, so the original exception type and stack
                // trace are lost.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 1回に1行を読む。行が1つもなければエラーにする (rpt51N と同じ)。
        /// </summary>
        private void rpt10年経年表_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            try
            {
                // HasRows is checked on every call, so an empty result set ends the report with an
                // error on the first fetch.
                if (!ds.HasRows)
                {
                    eArgs.EOF = true;
                    throw new Exception("データがありませんでした。");
                }
                if (ds.Read())
                {
                    eArgs.EOF = false;
                }
                else
                {
                    // Closing the reader here frees it once the last row has been read.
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
                // 追加表示項目: 1 は空白、2 はテキスト、3 はこの行の列の値
                for (int n = 0; n < 追加表示項目.Length; n++)
                {
                    cls追加表示項目 item = 追加表示項目[n];
                    // Any data type other than 2 or 3 prints blank; type 3 reads the named column
                    // from the current `ds` row.
                    Fld_追加表示[n].Text = (item.データ種別 == 2) ? item.テキスト : (item.データ種別 == 3) ? clsFunc.sqlCstr(ds[item.データ項目]) : "";
                }

                // この行の健診日までのこの人の健診、新しい方から10回 (印字は古い順)
                string sql = "SELECT TOP " + 表示件数 + " [実施年月日]";
                foreach (cls追加健診項目 item in 追加健診項目)
                {
                    // Non-column items select NULL so that value index i + 1 still lines up with
                    // row i.
                    sql += (item.データ種別 == 3) ? ", [" + item.データ項目 + "]" : ", NULL";
                }
                // 団体.id is zero-padded to three digits, so id 7 gives mm40_d007_帳票_v.
                sql += " FROM " + string.Format("mm40_d{0:000}_帳票_v", 団体.id);
                sql += " WHERE " + mm個人識別.sqlWhere個人識別(団体, clsFunc.sqlInt(ds["健診_健診データ番号"]));
                // <= includes the current checkup itself. DESC together with TOP keeps the newest
                // ten.
                sql += " AND [実施年月日] <= @実施年月日 ORDER BY [実施年月日] DESC";
                List<object[]> 健診 = new List<object[]>();
                // The date is passed as a parameter, not joined into the SQL text.
                SqlDataReader reader = SqlHelper.ExecuteReader(sql, new SqlParameter("@実施年月日", ds["実施年月日"]));
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    // Inserting at index 0 reverses the rows. If rows arrive newest first as D3,
                    // D2, D1, the list becomes D1, D2, D3, oldest first.
                    健診.Insert(0, values);
                }
                reader.Close();

                for (int k = 0; k < 表示件数; k++)
                {
                    // Column 0 requires a DateTime. With 4 checkups, columns 0–3 are filled and
                    // 4–9 are left blank.
                    Fld_健診日[k].Text = (k < 健診.Count) ? ((DateTime)健診[k][0]).ToString("yyyy年MM月dd日") : "";
                    for (int i = 0; i < 追加行数; i++)
                    {
                        // Index i + 1 skips column 0, which holds 実施年月日.
                        Fld_値[i, k].Text = (k < 健診.Count) ? clsFunc.sqlCstr(健診[k][i + 1]) : "";
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
