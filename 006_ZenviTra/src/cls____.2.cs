/*
 * Shared constants: a session key, column names already wrapped in brackets so they can go
 * straight into SQL text, status labels, and date format strings for DateTime.ToString.
 */
namespace ZenviTra
{
    /// <summary>
    /// 各種定数定義クラス
    /// </summary>
    class cls常数設定
    {
        public static string SESSION_KEY = "myapp";

        public static string F_ユーザ番号 = "[ユーザ番号]";
        public static string F_ユーザ名 = "[ユーザ名]";
        public static string F_ユーザパスワード = "[パスワード]";
        public static string F_ユーザレベル = "[ユーザレベル]";

        public static string F_健診データ番号 = "[健診データ番号]";
        public static string F_健診日 = "[健診日時]";
        public static string F_個人番号 = "[個人番号]";
        public static string F_団体番号 = "[団体番号]";

        public static string ログオン済 = "ログオン済";
        public static string 共通物件 = "共通物件";

        public static string 年月日 = "yyyy年MM月dd日";
        public static string 年月日時分 = "yyyy年MM月dd日 HH時mm分";
    }
}
