/*
 * Wraps a column-information list built from one group, and answers whether a name is a key in its
 * common-view column dictionary.
 */
using mm50simple;


namespace Norrevo.Multimarker.mm50Colums
{
    public class mm列情報一覧
    {
        /// <summary>
        /// 列情報辞書更新 
        /// </summary>
        public mm50列情報一覧 列情報 { get; internal set; }

        public mm列情報一覧(mm50simple.mm団体 dn)
        {
            列情報 = new mm50列情報一覧(dn);
        }

        public bool ExistColumn(string columnName)
        {
            return 列情報.列一覧_共通ビュー.ContainsKey(columnName);
        }
    }
}
