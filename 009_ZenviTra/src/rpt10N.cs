/*
 * An ActiveReports section report that prints one landscape line for each row of the search
 * reader, using ten fields built in code at fixed left positions. ReportStart opens the reader
 * from the six search settings, FetchData moves it forward one row per detail line, and
 * detail_Format converts the current row's columns through clsFunc into the field texts. The
 * reader stays open across all lines and is closed when Read reports no more rows.
 */
using System;
using System.Data.SqlClient;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace ZenviTra
{
  /// <summary>
  /// 帳票プラグインのサンプルの帳票。検索条件・検索結果並び順で選んだ行を1行ずつ、clsFunc で変換した値で一覧にする。
  /// </summary>
  public class rpt10N : GrapeCity.ActiveReports.SectionReport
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
    private string 帳票名 = "帳票プラグインのサンプル";
    private SqlDataReader ds = null;

    private Detail detail;
    private TextBox Fld_個人番号;
    private TextBox Fld_氏名;
    private TextBox Fld_生年月日;
    private TextBox Fld_健診日;
    private TextBox Fld_ＢＭＩ;
    private TextBox Fld_尿糖;
    private TextBox Fld_尿蛋白;
    private TextBox Fld_尿潜血;
    private TextBox Fld_眼底H;
    private TextBox Fld_眼底S;

    public rpt10N()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The fields sit side by side from 0.2 to 7.8 inches, which is inside the 8-inch print width,
    /// and each line is 0.25 inches high.
    /// </summary>
    private void InitializeComponent()
    {
      detail = new Detail();
      detail.Name = "detail";
      Fld_個人番号 = newTextBox("Fld_個人番号", 0.2F, 1F);
      Fld_氏名 = newTextBox("Fld_氏名", 1.2F, 1.6F);
      Fld_生年月日 = newTextBox("Fld_生年月日", 2.8F, 0.9F);
      Fld_健診日 = newTextBox("Fld_健診日", 3.7F, 1.5F);
      Fld_ＢＭＩ = newTextBox("Fld_ＢＭＩ", 5.2F, 0.5F);
      Fld_尿糖 = newTextBox("Fld_尿糖", 5.7F, 0.5F);
      Fld_尿蛋白 = newTextBox("Fld_尿蛋白", 6.2F, 0.5F);
      Fld_尿潜血 = newTextBox("Fld_尿潜血", 6.7F, 0.5F);
      Fld_眼底H = newTextBox("Fld_眼底H", 7.2F, 0.3F);
      Fld_眼底S = newTextBox("Fld_眼底S", 7.5F, 0.3F);
      detail.Height = 0.25F;
      this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
      this.PageSettings.Orientation = PageOrientation.Landscape;
      this.PrintWidth = 8F;
      this.Sections.Add(detail);
      this.ReportStart += new EventHandler(this.rpt10N_ReportStart);
      this.FetchData += new FetchEventHandler(this.rpt10N_FetchData);
      this.detail.Format += new EventHandler(this.detail_Format);
    }

    /// <summary>
    /// Every field has top 0 and the full line height, so each detail line is a single row of
    /// fields.
    /// </summary>
    private TextBox newTextBox(string name, float left, float width)
    {
      TextBox c = new TextBox();
      c.Name = name;
      c.Left = left;
      c.Top = 0F;
      c.Width = width;
      c.Height = 0.25F;
      detail.Controls.Add(c);
      return c;
    }

    #region イベント
    private void rpt10N_ReportStart(object sender, System.EventArgs e)
    {
      try
      {
        // This must run before the first fetch, because FetchData and detail_Format both read this
        // reader.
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
    private void rpt10N_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
    {
      // When the query returns no rows, the reader is closed before the error is thrown, so the
      // report stops on the first fetch.
      if (!ds.HasRows)
      {
        ds.Close();
        eArgs.EOF = true;
        throw new Exception("データがありませんでした。");
      }
      // EOF is the opposite of Read's result: true ends the report, and false formats the row just
      // read.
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
        Fld_個人番号.Text = clsFunc.sqlCstr(ds["個人番号"]);
        Fld_氏名.Text = clsFunc.sqlCstr(ds["個人_名前漢字"]);
        // The birth date is printed in Japanese-era form using the gyy.M.d pattern, and the
        // checkup date uses chg和暦's own form.
        Fld_生年月日.Text = clsFunc.get和暦h(clsFunc.sqlCstr(ds["個人_生年月日"]), "gyy.M.d");
        Fld_健診日.Text = clsFunc.chg和暦(clsFunc.sqlCstr(ds["実施年月日"]));
        // ＢＭＩ は小数1桁に四捨五入、値がなければ空白
        Fld_ＢＭＩ.Text = (ds["ＢＭＩ"] == DBNull.Value) ? "" : clsFunc.変換45F(clsFunc.sqlF(ds["ＢＭＩ"]), 1).ToString();
        // Urine sugar, protein and blood all pass through the same converter, so the three columns
        // share one notation.
        Fld_尿糖.Text = clsFunc.尿糖尿蛋白変換(clsFunc.sqlCstr(ds["尿糖"]));
        Fld_尿蛋白.Text = clsFunc.尿糖尿蛋白変換(clsFunc.sqlCstr(ds["尿蛋白"]));
        Fld_尿潜血.Text = clsFunc.尿糖尿蛋白変換(clsFunc.sqlCstr(ds["尿潜血"]));
        // The H and S fundus grades are converted separately into their own narrow fields.
        Fld_眼底H.Text = clsFunc.眼底変換(clsFunc.sqlCstr(ds["眼底検査_シェイエ分類Ｈ"]));
        Fld_眼底S.Text = clsFunc.眼底変換(clsFunc.sqlCstr(ds["眼底検査_シェイエ分類Ｓ"]));
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }
    #endregion
  }
}
