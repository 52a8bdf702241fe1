/*
 * Holds two shared table-name strings as public static, non-readonly fields.
 */
namespace ZenviTra
{
    /// <summary>
    /// 各種共通の定数や固定値を保管
    /// </summary>
    class cls常数設定
    {
        public static string MM_HDR = "mm40_糖尿病検査値記録HDR";
        public static string MM_追加表示項目 = "mm40_糖尿病検査値記録追加表示項目";
    }
}
