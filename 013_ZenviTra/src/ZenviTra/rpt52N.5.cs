/*
 * Prints a landscape A4 sheet for each row of a search result, recording HbA1c and blood-glucose
 * values over time. At ReportStart the caller-set search properties and 団体ID go to SqlHelper,
 * which opens the shared reader ds. FetchData then moves ds one row forward per page, and
 * detail_Format fills that page from ds's current row. The page gets the legend colours, the
 * person heading, and up to eight past checkups. The checkups come from a second query against the
 * same source with the person's number and checkup date, and their HbA1c values are plotted on
 * chart cc. All properties must be set before the report runs, because ReportStart reads them only
 * once.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace ZenviTra
{
    public partial class rpt52N : GrapeCity.ActiveReports.SectionReport
    {
        #region プロパティ
        private mmPlugin帳票 m_mmActivePlugin;
        public mmPlugin帳票 mmActivePlugin
        {
            get
            {
                return m_mmActivePlugin;
            }
            set
            {
                m_mmActivePlugin = value;
            }
        }
        public string 帳票名称
        {
            get
            {
                return 帳票名;
            }
        }
        private string m_検索対象;
        /// <summary>
        /// Set-only; besides going to Execute帳票Reader, it is pasted as text into the FROM clause of
        /// the history query in doSet経年データ.
        /// </summary>
        public string 検索対象
        {
            set
            {
                m_検索対象 = value;
            }
        }
        private string m_検索条件;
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
        private string m_検索結果並び順;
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
        private string m_出力開始行;
        /// <summary>
        /// Start and end rows are kept as strings and passed through unchanged to Execute帳票Reader.
        /// </summary>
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
        private string m_出力終了行;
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
        private string m_印刷対象;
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
        /// Backs gID, which feeds makeSettingTable, the settings classes and get年齢設定; get年齢設定 runs
        /// int.Parse on it, so it must be numeric text before the report starts.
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
        /// <summary>
        /// Opened in ReportStart and advanced in FetchData; the format methods read the current row
        /// from it, and it is closed only once Read returns false.
        /// </summary>
        private SqlDataReader ds = null;
        /// <summary>
        /// Rewritten on every fetched row; sex codes other than "1" or "2" are printed as they came
        /// from the column.
        /// </summary>
        string xSex = "";
        string gID = "";
        /// <summary>
        /// Keeps 1 (age at fiscal year end) unless the settings table holds a row for this group.
        /// </summary>
        private int m_int年齢表示設定 = 1;
        private readonly int c_int検診日年齢 = 2;
        /// <summary>
        /// One column per checkup, 1 to 8 from left to right.
        /// </summary>
        private readonly int c_int表示件数 = 8;
        private string 帳票名 = "検査値(HbA1c)を記録してみましょう";
        cls設定情報登録 設定情報登録 = new cls設定情報登録();
        private readonly string p_strTable = "dbo.[mm40_帳票共通設定]";
        #region 出力

        public rpt52N()
        {
            InitializeComponent();
        }
        #endregion
        #region イベント

        private void rpt52N_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                設定情報登録.makeSettingTable(gID);
                this.Document.Printer.PrinterName = "";
                // The layout is 11.1875 inches wide, so the sheet is printed landscape.
                PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
                PageSettings.Orientation = PageOrientation.Landscape;
                // Reads the age setting over its own reader, which it closes before the main
                // reader is opened.
                get年齢設定();
                ds = SqlHelper.Execute帳票Reader(m_検索対象, m_検索条件, m_検索結果並び順, m_印刷対象, m_出力開始行, m_出力終了行);

            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception that keeps only the message, so the caller sees
                // the text but not the original exception type.
                throw new Exception(ex.Message);
            }
        }

        private void rpt52N_DataInitialize(object sender, System.EventArgs e)
        {
            try
            {
                // Sets the legend colours once before any row is fetched; detail_Format sets them
                // again for every page.
                doReportInit();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads one row per call; each row is one page. A reader with no rows raises an error.
        /// </summary>
        private void rpt52N_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            try
            {
                //データベースから読み込むデータが有る場合の処理
                if (ds.HasRows)
                {
                    // Read returns false once every row has been consumed, which closes ds and
                    // ends the report.
                    if (ds.Read())
                    {
                        //性別の取得
                        xSex = clsFunc.sqlCstr(ds["個人_性別"]);
                        // For example, "1" becomes 男, "2" becomes 女, and an empty string stays
                        // empty.
                        if (xSex == "1")
                        {
                            xSex = "男";
                        }
                        if (xSex == "2")
                        {
                            xSex = "女";
                        }
                        //データが残っています
                        eArgs.EOF = false;
                    }
                    else
                    {
                        //データリーダーを閉じる
                        ds.Close();
                        //データが残っていません
                        eArgs.EOF = true;
                    }
                }
                //読み込むデータが無い場合の処理
                else
                {
                    // EOF is set before throwing so the engine stops fetching; the catch sets it
                    // again for errors thrown by Read or by the column lookup.
                    eArgs.EOF = true;
                    throw new Exception("データがありませんでした。");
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
                // The legend labels must hold their colours before 判定値色設定 copies them.
                doReportInit();
                // Runs before doSet経年データ, which binds this same row's 個人番号 and 実施年月日 as its query
                // parameters.
                doSet個人情報();
                doSet経年データ();
            }
            catch (Exception ex)
            {
                //呼出し元へ通知
                throw new Exception(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 判定値の色の凡例
        /// </summary>
        private void doReportInit()
        {
            // mm40判定値色 gives the colour for judgement codes 4 through 9, one per legend label.
            lblColor4.BackColor = mm50simple.実行環境.色設定.mm40判定値色(4);
            lblColor5.BackColor = mm50simple.実行環境.色設定.mm40判定値色(5);
            lblColor6.BackColor = mm50simple.実行環境.色設定.mm40判定値色(6);
            lblColor7.BackColor = mm50simple.実行環境.色設定.mm40判定値色(7);
            lblColor8.BackColor = mm50simple.実行環境.色設定.mm40判定値色(8);
            lblColor9.BackColor = mm50simple.実行環境.色設定.mm40判定値色(9);
            // Labels 8 and 9 get white text so it stays readable on their background colours.
            lblColor8.ForeColor = Color.FromArgb(255, 255, 255);
            lblColor9.ForeColor = Color.FromArgb(255, 255, 255);
        }

        /// <summary>
        /// 判定値の色設定: codes 4 to 9 show the mark in the legend's colour and 10 in that of 9. Any
        /// other code, or none, hides the mark.
        /// </summary>
        private void 判定値色設定(Label lbl, string pvalue)
        {
            // Index is code minus 4, so lblColor9 appears twice to let code 10 land on index 6:
            // "5" gives index 1 (lblColor5) and "10" gives index 6 (lblColor9).
            Label[] lblColor = { lblColor4, lblColor5, lblColor6, lblColor7, lblColor8, lblColor9, lblColor9 };
            int n;
            // Short-circuit evaluation means n is compared only after a successful parse; "3", ""
            // or "abc" all hide the label.
            lbl.Visible = int.TryParse(pvalue, out n) && n >= 4 && n <= 10;
            if (lbl.Visible)
            {
                lbl.BackColor = lblColor[n - 4].BackColor;
            }
        }

        /// <summary>
        /// 見出し: 作成日, 性別, 年齢, 生年月日, then No, 住所 and 氏名 by 013's own settings.
        /// </summary>
        private void doSet個人情報()
        {
            // Prints today's date, turned to a string and converted by chg和暦.
            txt_作成日.Text = mm50ReportBase.mmReportLib.chg和暦(System.DateTime.Now.ToString());
            txt_性別.Text = xSex;
            // Age column is chosen by the setting read in get年齢設定; 2 is the only value that
            // selects the checkup-date age.
            if (m_int年齢表示設定 == c_int検診日年齢)
            {
                txt_年齢.Text = clsFunc.sqlCstr(ds["個人_健診日年齢"]);
            }
            else
            {
                txt_年齢.Text = clsFunc.sqlCstr(ds["個人_年度末年齢"]);
            }
            txt_生年月日.Text = mm50ReportBase.mmReportLib.chg和暦(clsFunc.sqlCstr(ds["個人_生年月日"]));

            // A fresh settings object is built from gID on every page, so it reflects the settings
            // as they stand at format time.
            cls一覧設定HDR 設定情報 = new cls一覧設定HDR(gID);
            // 個人番号記号 picks the caption shown before the personal number: 2 gives 〒, 3 gives ℡, and
            // anything else gives "No.".
            switch (設定情報.個人番号記号)
            {
                case 2:
                    txt_No.Text = "〒";
                    break;
                case 3:
                    txt_No.Text = "℡";
                    break;
                default:
                    txt_No.Text = "No.";
                    break;
            }
            // Item 1 is the personal number and items 2 to 5 the address. Item 10 empty or "改行する"
            // puts items 4 and 5 on a second line.
            string[] 追加情報 = new string[cls追加表示項目.p_AddItemCount + 1];
            // The array has p_AddItemCount + 1 slots so that item numbers index it directly; slot
            // 0 is never filled.
            for (int i = 1; i <= cls追加表示項目.p_AddItemCount; i++)
            {
                追加情報[i] = get追加情報(new cls追加表示項目(gID, i));
            }
            txt_個人番号.Text = 追加情報[1];
            string str改行 = new cls追加表示項目(gID, 10).テキスト;
            string str区切り = (str改行 == "" || str改行 == "改行する") ? Environment.NewLine : " ";
            // Each pair is trimmed so a blank part leaves no stray space. For example,
            // "東京都","","1-2","" gives "東京都", the separator, then "1-2"; if all four are blank, the
            // outer Trim also removes a newline separator, leaving "".
            txt_住所.Text = ((追加情報[2] + " " + 追加情報[3]).Trim() + str区切り + (追加情報[4] + " " + 追加情報[5]).Trim()).Trim();
            // 氏名表示設定: 1 漢字, 2 カナ, 3 both.
            switch (設定情報.氏名表示設定)
            {
                case 1:
                    txt_氏名.Text = clsFunc.sqlCstr(ds["個人_名前漢字"]);
                    break;
                case 2:
                    txt_氏名.Text = clsFunc.sqlCstr(ds["個人_名前カナ"]);
                    break;
                case 3:
                    // Setting 3 prints the kanji name followed by the kana in full-width
                    // parentheses.
                    txt_氏名.Text = clsFunc.sqlCstr(ds["個人_名前漢字"]) + "（" + clsFunc.sqlCstr(ds["個人_名前カナ"]) + "）";
                    break;
                default:
                    // An unrecognised setting leaves the name blank rather than falling back to
                    // either form.
                    txt_氏名.Text = "";
                    break;
            }
        }

        /// <summary>
        /// データ種別 1 is blank, 2 the fixed text, 3 the row's column named by データ項目 (dates as
        /// yyyy年MM月dd日).
        /// </summary>
        private string get追加情報(cls追加表示項目 item)
        {
            switch (item.データ種別)
            {
                case 2:
                    return item.テキスト;
                case 3:
                    // GetOrdinal throws when データ項目 names no column in the main reader, and that
                    // error surfaces through detail_Format's catch.
                    int idx = ds.GetOrdinal(item.データ項目);
                    // The DBNull check comes before GetDateTime, so a null date falls through to
                    // sqlCstr instead of throwing.
                    if (!ds.IsDBNull(idx) && ds.GetFieldType(idx) == typeof(DateTime))
                    {
                        return ds.GetDateTime(idx).ToString("yyyy年MM月dd日");
                    }
                    return clsFunc.sqlCstr(ds[idx]);
                default:
                    return "";
            }
        }

        /// <summary>
        /// The person's latest checkups up to this row's date, at most 8, oldest in column 1: date
        /// ("*" when a 75g glucose load was done), institution, HbA1c (NGSP, and JDS for JDS-era
        /// checkups), fasting and random glucose, meal time, and the HbA1c (NGSP) bars.
        /// </summary>
        private void doSet経年データ()
        {
            Label[] lbl実施日 = { lbl_実施日_1, lbl_実施日_2, lbl_実施日_3, lbl_実施日_4, lbl_実施日_5, lbl_実施日_6, lbl_実施日_7, lbl_実施日_8 };
            Label[] lbl検査機関 = { lbl_検査機関_1, lbl_検査機関_2, lbl_検査機関_3, lbl_検査機関_4, lbl_検査機関_5, lbl_検査機関_6, lbl_検査機関_7, lbl_検査機関_8 };
            TextBox[] txtHbA1c = { txt_HbA1c_1, txt_HbA1c_2, txt_HbA1c_3, txt_HbA1c_4, txt_HbA1c_5, txt_HbA1c_6, txt_HbA1c_7, txt_HbA1c_8 };
            TextBox[] txtHbA1cJDS = { txt_HbA1c_JDS_1, txt_HbA1c_JDS_2, txt_HbA1c_JDS_3, txt_HbA1c_JDS_4, txt_HbA1c_JDS_5, txt_HbA1c_JDS_6, txt_HbA1c_JDS_7, txt_HbA1c_JDS_8 };
            Label[] lblHbA1c = { lbl_HbA1c_1, lbl_HbA1c_2, lbl_HbA1c_3, lbl_HbA1c_4, lbl_HbA1c_5, lbl_HbA1c_6, lbl_HbA1c_7, lbl_HbA1c_8 };
            TextBox[] txt空腹 = { txt_空腹_1, txt_空腹_2, txt_空腹_3, txt_空腹_4, txt_空腹_5, txt_空腹_6, txt_空腹_7, txt_空腹_8 };
            Label[] lbl空腹 = { lbl_空腹_1, lbl_空腹_2, lbl_空腹_3, lbl_空腹_4, lbl_空腹_5, lbl_空腹_6, lbl_空腹_7, lbl_空腹_8 };
            TextBox[] txt随時 = { txt_随時_1, txt_随時_2, txt_随時_3, txt_随時_4, txt_随時_5, txt_随時_6, txt_随時_7, txt_随時_8 };
            Label[] lbl随時 = { lbl_随時_1, lbl_随時_2, lbl_随時_3, lbl_随時_4, lbl_随時_5, lbl_随時_6, lbl_随時_7, lbl_随時_8 };
            TextBox[] txt食後時間 = { txt_食後時間_1, txt_食後時間_2, txt_食後時間_3, txt_食後時間_4, txt_食後時間_5, txt_食後時間_6, txt_食後時間_7, txt_食後時間_8 };

            // TOP uses the same constant as the eight display columns, so the query never returns
            // more rows than there are columns.
            string sql = "SELECT TOP " + c_int表示件数 + " [実施年月日],[糖負荷_実施年月日],[健診機関_名称],[ＨｂＡ１ｃ_ＮＧＳＰ],[ＨｂＡ１ｃ_ＪＤＳ],[SYS_ＨｂＡ１ｃ_種別],";
            sql += "[危険因子_ＨｂＡ１ｃ判定],[空腹時血糖],[随時血糖],[危険因子_血糖判定],[食後時間]";
            // The <= keeps the page's own checkup in the result, and DESC with TOP keeps the
            // latest eight up to that date.
            sql += " FROM " + m_検索対象 + " WHERE [個人番号] = @個人番号 AND [実施年月日] <= @実施年月日 ORDER BY [実施年月日] DESC";
            List<Dictionary<string, string>> 経年 = new List<Dictionary<string, string>>();
            // Both parameters are taken from ds's current row, so this must run while that row is
            // still the page being formatted.
            SqlDataReader rec = SqlHelper.ExecuteReader(sql, new SqlParameter("@個人番号", ds["個人番号"]), new SqlParameter("@実施年月日", ds["実施年月日"]));
            while (rec.Read())
            {
                Dictionary<string, string> row = new Dictionary<string, string>();
                for (int k = 0; k < rec.FieldCount; k++)
                {
                    // Every column is stored as text under its own name, so the display loop needs
                    // no type handling.
                    row[rec.GetName(k)] = clsFunc.sqlCstr(rec[k]);
                }
                // Ordinal 0 is [実施年月日] in the SELECT list; its text is replaced by the abbreviated
                // 和暦 form.
                row["実施年月日"] = mmDatetime.mmDatetimeUtils.mmTo和暦日付_略称(rec.GetDateTime(0));
                // Read newest first, so each row goes in front of the earlier ones.
                経年.Insert(0, row);
            }
            rec.Close();

            // The chart is reused on every page, so the previous person's points are removed
            // first.
            cc.Series[0].Points.Clear();
            // Always fills eight columns. With three checkups, columns 1 to 3 show data, and
            // columns 4 to 8 get an empty row that blanks their text, hides their marks and leaves
            // empty chart points.
            for (int i = 0; i < c_int表示件数; i++)
            {
                Dictionary<string, string> row = new Dictionary<string, string>();
                if (i < 経年.Count)
                {
                    row = 経年[i];
                }
                Func<string, string> 値 = col => row.ContainsKey(col) ? row[col] : "";
                // A non-empty glucose-load date puts "*" before the checkup date.
                lbl実施日[i].Text = (値("糖負荷_実施年月日") == "" ? "" : "*") + 値("実施年月日");
                lbl検査機関[i].Text = 値("健診機関_名称");
                txtHbA1c[i].Text = 値("ＨｂＡ１ｃ_ＮＧＳＰ");
                // The JDS value is shown only when the kind is "(JDS)" and a value exists, with
                // "(J)" appended; for example, "6.1" prints as "6.1(J)".
                txtHbA1cJDS[i].Text = (値("SYS_ＨｂＡ１ｃ_種別") == "(JDS)" && 値("ＨｂＡ１ｃ_ＪＤＳ") != "") ? 値("ＨｂＡ１ｃ_ＪＤＳ") + "(J)" : "";
                // The judgement code is passed only when a value is printed, so an empty cell
                // never shows a coloured mark; fasting and random glucose share 危険因子_血糖判定.
                判定値色設定(lblHbA1c[i], txtHbA1c[i].Text == "" ? "" : 値("危険因子_ＨｂＡ１ｃ判定"));
                txt空腹[i].Text = 値("空腹時血糖");
                判定値色設定(lbl空腹[i], txt空腹[i].Text == "" ? "" : 値("危険因子_血糖判定"));
                txt随時[i].Text = 値("随時血糖");
                判定値色設定(lbl随時[i], txt随時[i].Text == "" ? "" : 値("危険因子_血糖判定"));
                txt食後時間[i].Text = 値("食後時間");
                // X runs from 1 to 8. A missing value is plotted as 0 and flagged empty on the
                // next line; any other text must parse as a double.
                cc.Series[0].Points.AddXY(i + 1, new double[] { txtHbA1c[i].Text == "" ? 0 : double.Parse(txtHbA1c[i].Text) });
                // Points[i] matches column i because the list was cleared and one point is added
                // per pass.
                cc.Series[0].Points[i].IsEmpty = txtHbA1c[i].Text == "";
            }
        }

        /// <summary>
        /// 年齢設定を取得: 2 prints the age on the checkup date, anything else the age at the end of
        /// the fiscal year.
        /// </summary>
        private void get年齢設定()
        {
            // The group number is bound as an int parsed from gID, so non-numeric text throws
            // here, inside ReportStart.
            SqlDataReader rec = SqlHelper.ExecuteReader("SELECT [年齢設定] FROM " + p_strTable + " WHERE [団体番号] = @団体番号", new SqlParameter("@団体番号", int.Parse(this.gID)));
            // With no row for this group, the default of 1 stays in place.
            if (rec.Read())
            {
                m_int年齢表示設定 = clsFunc.sqlInt(rec["年齢設定"]);
            }
            rec.Close();
        }
    }
}
