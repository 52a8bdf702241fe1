namespace ZenviTra
{
    /// <summary>
    /// 各種定数定義クラス
    /// </summary>
    class cls常数設定
    {
        /// <summary>
        /// 帳票_v の健診データ番号と健診日の列。cls個人経年 が健診データ番号で行を引き、健診日で絞り込む。
        /// </summary>
        public static string F_健診データ番号 = "[健診_健診データ番号]";
        public static string F_健診日 = "[実施年月日]";
    }
}
