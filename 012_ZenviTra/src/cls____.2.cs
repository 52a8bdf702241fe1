/*
 * Gathers shared string values: a session key, the three settings table names, bracketed column
 * names, status labels and two custom DateTime format patterns. They are public static fields
 * without readonly, so any code can reassign them.
 */
using System.Web;

namespace ZenviTra
{
    /// <summary>
    /// 各種共通の定数や固定値を保管
    /// </summary>
    class cls常数設定
    {
        public static string SESSION_KEY = "myapp";
        public static string MM_HDR = "mm40_糖尿病予防HDR";
        public static string MM_追加表示項目 = "mm40_糖尿病予防設定追加表示項目";
        public static string MM_追加健診項目 = "mm40_糖尿病予防追加健診項目";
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
