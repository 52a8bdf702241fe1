/*
 * Shared constants held as static strings: a session key, column names already bracketed for use
 * in SQL text, status labels and date format patterns.
 */
namespace ZenviTra
{
	/// <summary>
	/// 常数設定 の概要の説明です。
	/// </summary>
	internal class cls常数設定
	{
		public cls常数設定()
		{
        }

        /* セッションキー */
        public static string SESSION_KEY = "myapp";

        //' ユーザマスタ フィールド名
        public static string F_ユーザ番号 = "[ユーザ番号]";            /* ユーザ番号　Longなのでそのまま使用するときには変換が必要 */
        public static string F_ユーザ名 = "[ユーザ名]";              /* ユーザ名   ユーザ番号が取れない場合にステータスバー、クッキーなどに書き出して置く形で管理とした方が良いかと */
        public static string F_ユーザパスワード = "[パスワード]";          /* ユーザパスワード   */
        public static string F_ユーザレベル = "[ユーザレベル]";            /* ユーザレベル ：　メニュー制御の項目、０が認証されていない状態  */

        //' 検索結果 フィールド名
        public static string F_健診データ番号 = "[健診データ番号]";              /* 健診データ番号 */
        public static string F_健診日 = "[健診日時]";              /* 健診日  (健診回数の管理） */
        public static string F_個人番号 = "[個人番号]";          /* 個人を認識するためのキー 新規上のシステムでは個人番号のみ使用。 個人名+フリガナ */
        public static string F_団体番号 = "[団体番号]";              /* 団体識別キー */

        /* 画面制御系定数 */
        public static string ログオン済 = "ログオン済";
        public static string 共通物件 = "共通物件";
        /// <summary>
        /// Custom DateTime patterns with the 24-hour HH, so 年月日時分 always prints a two-digit hour
        /// and minute.
        /// </summary>
        public static string 年月日 = "yyyy年MM月dd日";
        public static string 年月日時分 = "yyyy年MM月dd日 HH時mm分";
		

    }
}
