/*
 * Builds an A4 landscape section report whose rows come from a SQL query assembled from search
 * properties the caller sets. The caller must set host, group ID, search target, condition, order,
 * print target and row bounds before the report runs. ReportStart registers settings for the group
 * ID, reads age settings, builds a ROW_NUMBER query, filters it by row number, and keeps the open
 * reader in ds. DataInitialize then hands off to doReportInit.
 */
using System;
using System.Data.SqlClient;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace ZenviTra
{
    /// <summary>
    /// rpt51N の概要の説明です。
    /// </summary>
    public partial class rpt51N : GrapeCity.ActiveReports.SectionReport
    {
        #region プロパティ
        public string ホスト
        {
            set
            {
                host = value;
                // The host is also pushed into SqlHelper, so later SqlHelper calls, including the
                // one in ReportStart, connect with it.
                SqlHelper.ホスト = value;
            }
        }
        public string ページ
        {
            set
            {
                // Stored as a number, so "3" becomes 3; null or non-numeric text throws here, at
                // assignment time.
                mページ = int.Parse(value);
            }
        }

        public string 用紙サイズ
        {
            get
            {
                return m用紙サイズ;
            }
        }

        public string 印刷方向
        {
            get
            {
                return m印刷方向;
            }
        }

        public string 帳票名称
        {
            get
            {
                return 帳票名;
            }
        }
        private cls一覧設定HDR 設定情報;
        private string m_検索対象;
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
        /// <summary>
        /// Kept as text and parsed only when the print target is 1 or 2, so a bad value fails only
        /// in ReportStart.
        /// </summary>
        private string m_出力開始行;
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
        /// <summary>
        /// "1" prints a single row, "2" prints a row range, and any other number prints all rows;
        /// it must be numeric because ReportStart parses it.
        /// </summary>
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

        public bool 項目変更{
            get {
                return m_項目変更;
            } 
        }
        public bool 有償サポート {
            get {
                return m_有償サポート;
            }
        }
        #endregion
        private  SqlDataReader ds = null;
        string xSex="";
        string gID = "";
        string sqlView = "";
        /// <summary>
        /// Starts at 0, which equals neither of the two age mode constants below.
        /// </summary>
        private int m_int年齢表示設定 = 0;
        private readonly int c_int年度末年齢 = 1;
        private readonly int c_int検診日年齢 = 2;
        private string 帳票名 = "糖尿病予防のための構造図";
        cls設定情報登録 設定情報登録 = new cls設定情報登録();
        string m用紙サイズ = "9";
        string m印刷方向 = "1";
        string host = "";
        int mページ = 0;
        bool m_項目変更 = true;
        bool m_有償サポート = false;
        private readonly string p_strTable = "dbo.[mm40_帳票共通設定]";
        #region 出力

        public rpt51N()
        {
            InitializeComponent();
        }
        #endregion
        #region イベント

        private void rpt51N_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                // Runs first and depends on gID, so 団体ID has to be set before the report starts.
                設定情報登録.makeSettingTable(gID);
                //'Ver.1.1
                this.Document.Printer.PrinterName = "";
                PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
                PageSettings.Orientation = PageOrientation.Landscape;
                get年齢設定(); 
                int print_type = int.Parse(m_印刷対象);

                // Example: empty order and condition, target T, type 2, rows 5 to 9 give "SELECT *
                // FROM (SELECT ROW_NUMBER() OVER (ORDER BY [健診_健診データ番号]) AS 連番, * FROM T) AS X
                // WHERE X.連番 BETWEEN 5 AND 9".
                sqlView = "SELECT * FROM ";
                sqlView += " (SELECT ROW_NUMBER() OVER ";
                if (String.IsNullOrEmpty(m_検索結果並び順))
                {
                    sqlView += " (ORDER BY [健診_健診データ番号]) AS 連番, * ";
                }
                else {
                    // The value goes inside OVER ( ), so it must carry its own ORDER BY keywords.
                    sqlView += " (" + m_検索結果並び順 + " )  AS  連番, * ";
                }
                sqlView += " FROM " + m_検索対象;

                if (String.IsNullOrEmpty(m_検索条件))
                {
                }
                else {
                    // Appended as given inside the derived table, so it must include its own WHERE
                    // keyword.
                    sqlView += " " + m_検索条件 + " ";
                   
                }
                sqlView += ") AS X ";

                if (print_type == 1)
                {
                    // Parsing the bounds means non-numeric row text throws before any SQL is sent.
                    sqlView += " WHERE X.連番 = " + int.Parse(m_出力開始行) + "";
                }
                else if (print_type == 2)
                {
                    sqlView += " WHERE X.連番 BETWEEN " + int.Parse(m_出力開始行) + " AND " + int.Parse(m_出力終了行) + "";
                }
                else {
                    // ROW_NUMBER starts at 1, so this keeps every row.
                    sqlView += " WHERE X.連番 >= 1 ";
                }

                // The reader stays open in ds for the report to read from; nothing here closes it.
                ds = SqlHelper.ExecuteReader(sqlView);

            }
            catch (Exception ex)
            {
                // Rethrown as a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }

        private void rpt51N_DataInitialize(object sender, System.EventArgs e)
        {
            try
            {
                // DataInitialize fires before rows are fetched, so report setup is delegated here,
                // with the same message-only rethrow on failure.
                doReportInit();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

    }
}
