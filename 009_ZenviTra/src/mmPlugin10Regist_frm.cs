/*
 * Report plugin that adapts the mmPlugin帳票Base contract to one rpt10N report. Every property
 * setter forwards its value to that report, 帳票名称 reads from it, and ReportObject returns it; the
 * overridden void methods have empty bodies. The report is built lazily on first use, so values
 * set before ReportObject is read land on the same instance the caller receives.
 */
using GrapeCity.ActiveReports;
using mm50ReportBase;


namespace ZenviTra
{
  /// <summary>
  /// 帳票プラグインのサンプル，基本クラスからの継承された抽象メゾットをすべて実装する．
  /// </summary>
  public class mmPlugin帳票 : mm50ReportBase.mmPlugin帳票Base
  {
    /// <summary>
    /// プラグイン初期化処理
    /// </summary>
    public override void doInit()
    {
    }

    /// <summary>
    /// 表示画面への出力処理
    /// </summary>
    private rpt10N xActiveReportsObject
    {
      // Creates the report on the first read and gives it a back-reference to this plugin through
      // mmActivePlugin; later reads return the same object.
      get
      {
        if (rpt == null)
        {
          rpt = new rpt10N();
          rpt.mmActivePlugin = this;
        }
        return rpt;
      }
    }
    /// <summary>
    /// Null until xActiveReportsObject first runs; never reset, so one plugin keeps one report.
    /// </summary>
    rpt10N rpt = null;

    /// <summary>
    /// live画面に対しての印刷処理
    /// </summary>
    /// <param name="pa"></param>
    public override void doShow(mm50simple.mmPluginParameter pa)
    {
    }

    #region doExec
    /// <summary>
    /// プラグイン実行 FormMainからのコール
    /// </summary>
    /// <param name="pa"></param>
    public override void doExec(mm50simple.mmPluginParameter pa, int nType)
    {
    }
    #endregion

    #region プラグインプロパティ
    /// <summary>
    /// 入力用文字列の設定（本プラグインでは未設定）
    /// </summary>
    public override string 印刷対象
    {
      set
      {
        xActiveReportsObject.印刷対象 = value;
      }
    }

    /// <summary>
    /// 検索文字列用の設定（本プラグインで使用）
    /// </summary>
    public override string 検索条件
    {
      set
      {
        xActiveReportsObject.検索条件 = value;
      }
    }

    /// <summary>
    /// 検索文字列用の設定（本プラグインで使用）
    /// </summary>
    public override string 検索結果並び順
    {
      set
      {
        xActiveReportsObject.検索結果並び順 = value;
      }
    }

    /// <summary>
    /// 取得する個人の詳細テーブルlist設定（複数設定可能）（本プラグインで一部使用）
    /// </summary>
    public override string 検索対象
    {
      set
      {
        xActiveReportsObject.検索対象 = value;
      }
    }


    /// <summary>
    /// プグイン帳票用に団体IDを設定（本プラグインで未使用）
    /// </summary>
    public override string 団体ID
    {
      set
      {
        xActiveReportsObject.団体ID = value;
      }
    }

    /// <summary>
    /// Exposes the same lazily built rpt10N as a SectionReport, so it carries every value set
    /// through this plugin's properties.
    /// </summary>
    public override GrapeCity.ActiveReports.SectionReport ReportObject
    {
      get { return xActiveReportsObject; }
    }

    /// <summary>
    /// 帳票の名称を設定（本プラグインで使用）
    /// </summary>
    public override string 帳票名称
    {
      get
      {
        return xActiveReportsObject.帳票名称;
      }
    }

    /// <summary>
    /// プラグイン設定情報
    /// </summary>
    public override void doShowSetting()
    {

    }

    /// <summary>
    /// 見学表用プレビュー開始行を設定できるように改修 ver8.0.0
    /// </summary>
    public override string 出力開始行
    {
      set
      {
        xActiveReportsObject.出力開始行 = value;
      }
    }

    /// <summary>
    /// 見学表用プレビュー終了行を設定できるように改修 ver8.0.0
    /// </summary>
    public override string 出力終了行
    {
      set
      {
        xActiveReportsObject.出力終了行 = value;
      }
    }
    #endregion
  }
}
