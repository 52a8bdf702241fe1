/*
 * Prints a report from a data reader. ReportStart loads the HDR settings and the additional
 * display items for gID and opens the reader through SqlHelper. FetchData then advances it row by
 * row, and detail_Format fills every box from the row it stopped on. 団体ID and the search
 * properties must be set before the report runs, because ReportStart uses them once to build the
 * settings and the query. ds is the only link between the handlers: all column reads use the
 * current row.
 */
using System;
using System.Data.SqlClient;

namespace mm50PlgRpt構造図
{
    /// <summary>
    /// 構造図。検索対象の行ごとに1ページ、HDRの設定と追加表示項目、clsFuncで変換した健診値を印字します。
    /// </summary>
    public partial class rpt02N : GrapeCity.ActiveReports.SectionReport
    {
        #region プロパティ
        public mmPlugin帳票 mmActivePlugin
        {
            get
            {
                return m_ActivePlugin;
            }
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
            set
            {
                m_検索条件 = value;
            }
        }
        public string 検索結果並び順
        {
            set
            {
                m_検索結果並び順 = value;
            }
        }
        public string 出力開始行
        {
            set
            {
                m_出力開始行 = value;
            }
        }
        public string 出力終了行
        {
            set
            {
                m_出力終了行 = value;
            }
        }
        public string 印刷対象
        {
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
        private mmPlugin帳票 m_ActivePlugin;
        private string m_検索対象;
        private string m_検索条件;
        private string m_検索結果並び順;
        private string m_出力開始行;
        private string m_出力終了行;
        private string m_印刷対象;
        /// <summary>
        /// Opened in ReportStart and closed only when FetchData finds no more rows.
        /// </summary>
        private SqlDataReader ds = null;
        string gID = "";
        private string 帳票名 = "構造図";
        cls設定情報登録 設定情報登録 = new cls設定情報登録();
        private cls一覧設定HDR 設定情報;
        /// <summary>
        /// Six slots so the index equals the item number 1 to 5; slot 0 is never filled.
        /// </summary>
        private cls追加表示項目[] 追加項目 = new cls追加表示項目[6];
        private bool b改行 = false;

        public rpt02N()
        {
            InitializeComponent();
        }

        #region イベント

        /// <summary>
        /// 設定を読み、検索対象の行を並び順で番号付けし、印刷対象 1 は開始行だけ、2 は開始行から終了行まで読みます。
        /// </summary>
        private void rpt02N_ReportStart(object sender, System.EventArgs e)
        {
            try
            {
                設定情報登録.makeSettingTable(gID);
                設定情報 = new cls一覧設定HDR(gID);
                for (int i = 1; i <= 5; i++)
                {
                    追加項目[i] = new cls追加表示項目(gID, i);
                }
                cls追加表示項目 改行設定 = new cls追加表示項目(gID, 10);
                // Empty text or "改行する" gives true; any other text, such as "しない", joins the two
                // address lines with a space.
                b改行 = string.IsNullOrEmpty(改行設定.テキスト) || 改行設定.テキスト.Equals("改行する");
                ds = SqlHelper.Execute帳票Reader(m_検索対象, m_検索条件, m_検索結果並び順, m_印刷対象, m_出力開始行, m_出力終了行);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void rpt02N_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            if (ds.Read())
            {
                // EOF false makes the report format one more detail section from the row just
                // read.
                eArgs.EOF = false;
            }
            else
            {
                ds.Close();
                eArgs.EOF = true;
            }
        }

        private void detail_Format(object sender, EventArgs eArgs)
        {
            try
            {
                doSet個人情報();
                doSet検査値();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 表題・フッター・個人番号記号・氏名表示設定はHDRから、項目1は個人番号欄、項目2～5は住所欄(項目10で2行)に印字します。
        /// </summary>
        private void doSet個人情報()
        {
            txt_表題.Text = 設定情報.表題;
            txt_フッター.Text = 設定情報.フッター;
            // 2 prints 〒, 3 prints ℡, and 1 or any other value prints "No.".
            switch (設定情報.個人番号記号)
            {
                case 2:
                    Fld_No.Text = "〒";
                    break;
                case 3:
                    Fld_No.Text = "℡";
                    break;
                default:
                    Fld_No.Text = "No.";
                    break;
            }
            Field_CU_PersonalId.Text = get追加情報(追加項目[1]);
            string str住所1 = 連結(" ", get追加情報(追加項目[2]), get追加情報(追加項目[3]));
            string str住所2 = 連結(" ", get追加情報(追加項目[4]), get追加情報(追加項目[5]));
            // Example: items 2 to 5 of "A", "", "B", "C" give "A" and "B C", then "A" and "B C" on
            // two lines when b改行 is true; all four empty give an empty box.
            Fld_住所.Text = 連結(b改行 ? Environment.NewLine : " ", str住所1, str住所2);

            // Only setting 3 shows kana in its own box with kanji in the name box; setting 2 puts
            // kana in the name box instead.
            Field_CU_Kana.Visible = (設定情報.氏名表示設定 == 3);
            Field_CU_Kana.Text = clsFunc.sqlCstr(ds["個人_名前カナ"]);
            switch (設定情報.氏名表示設定)
            {
                case 1:
                case 3:
                    Field_CU_Name.Text = clsFunc.sqlCstr(ds["個人_名前漢字"]);
                    break;
                case 2:
                    Field_CU_Name.Text = clsFunc.sqlCstr(ds["個人_名前カナ"]);
                    break;
                default:
                    Field_CU_Name.Text = "";
                    break;
            }

            Fld_健診日.Text = clsFunc.chg和暦(clsFunc.sqlCstr(ds["実施年月日"]));
            string xSex = clsFunc.sqlCstr(ds["個人_性別"]);
            // "1" prints 男, "2" prints 女, and any other code is printed as stored.
            Fld_性別.Text = xSex == "1" ? "男" : xSex == "2" ? "女" : xSex;
            Fld_年齢.Text = clsFunc.sqlCstr(ds["個人_年度末年齢"]);
            Fld_生年月日.Text = clsFunc.chg和暦(clsFunc.sqlCstr(ds["個人_生年月日"]));
        }

        private void doSet検査値()
        {
            // Each column name must be in the reader's result set, since the reader indexer throws
            // for an unknown name.
            txt_ＢＭＩ.Text = clsFunc.変換45(clsFunc.sqlCstr(ds["ＢＭＩ"]), 1);
            txt_腹囲.Text = clsFunc.変換45(clsFunc.sqlCstr(ds["腹囲"]), 1);
            txt_ＨｂＡ１ｃ.Text = clsFunc.変換45(clsFunc.sqlCstr(ds["ＨｂＡ１ｃ"]), 1);
            txt_血清クレアチニン.Text = clsFunc.桁数変換(clsFunc.sqlCstr(ds["血清クレアチニン"]), 2);
            txt_ｅＧＦＲ.Text = clsFunc.egfr変換(clsFunc.sqlCstr(ds["ｅＧＦＲ"]));
            txt_尿糖.Text = clsFunc.尿糖尿蛋白変換(clsFunc.sqlCstr(ds["尿糖"]));
            txt_尿蛋白.Text = clsFunc.尿糖尿蛋白変換(clsFunc.sqlCstr(ds["尿蛋白"]));
            txt_眼底H.Text = clsFunc.眼底変換(clsFunc.sqlCstr(ds["眼底検査_シェイエ分類Ｈ"]));
            txt_眼底S.Text = clsFunc.眼底変換(clsFunc.sqlCstr(ds["眼底検査_シェイエ分類Ｓ"]));
        }

        /// <summary>
        /// データ種別 1 は空白、2 はテキスト、3 はデータ項目の列の値(日付は年月日)です。
        /// </summary>
        private string get追加情報(cls追加表示項目 item)
        {
            switch (item.データ種別)
            {
                case 2:
                    return item.テキスト;
                case 3:
                    // データ項目 names a reader column, so a setting that names a column the query
                    // doesn't return fails here.
                    object value = ds[item.データ項目];
                    if (value is DateTime)
                    {
                        // Dates use the cls常数設定.年月日 format; other values pass through sqlCstr.
                        return ((DateTime)value).ToString(cls常数設定.年月日);
                    }
                    return clsFunc.sqlCstr(value);
                default:
                    return "";
            }
        }

        private static string 連結(string separator, string s1, string s2)
        {
            // Example: 連結(" ", "", "B") returns "B", and two empty inputs return s2 as given.
            if (string.IsNullOrEmpty(s1)) return s2;
            if (string.IsNullOrEmpty(s2)) return s1;
            return s1 + separator + s2;
        }
    }
}
