/*
 * Shared strings for report printing: a session key, bracketed user and record field names, a
 * logon marker and date format patterns.
 */
namespace ZenviTra
{
  /// <summary>
  /// 帳票印刷の共通定数となる文字列を定義するクラス
  /// </summary>
  class cls常数設定
  {
    public cls常数設定() { }

    /// <summary>
    /// Fields are static but not readonly, so an assignment anywhere changes them for every caller.
    /// </summary>
    public static string SESSION_KEY = "myapp";
    public static string F_ユーザ番号 = "[ユーザ番号]";
    public static string F_ユーザ名 = "[ユーザ名]";
    public static string F_ユーザパスワード = "[パスワード]";
    public static string F_ユーザレベル = "[ユーザレベル]";

    public static string F_健診データ番号 = "[健診データ番号]";

    public static string F_健診日 = "[健診日時]";

    public static string F_個人番号 = "[個人番号]";
    public static string F_団体番号 = "[団体番号]";

    /// <summary>
    /// ログオン確認
    /// </summary>
    public static string ログオン済 = "ログオン済";

    public static string 共通物件 = "共通物件";
    public static string 年月日 = "yyyy年MM月dd日";
    public static string 年月日時分 = "yyyy年MM月dd日 HH時mm分";
  }
}
