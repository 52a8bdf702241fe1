namespace mm50PlgRpt経年表
{
    /// <summary>
    /// 各種共通の定数や固定値を保管
    /// </summary>
    class cls常数設定
    {
        /// <summary>
        /// 帳票_v の健診データ番号の列。cls個人経年 が [健診_健診データ番号] から読んだ番号で行を引く。
        /// </summary>
        public static string F_健診データ番号 = "[健診_健診データ番号]";
    }
}
