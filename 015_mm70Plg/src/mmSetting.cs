/*
 * Holds the two gender filter flags edited by FormSetting and turns them into a SQL WHERE
 * fragment.
 */
namespace mm70Plg個人詳細
{
    /// <summary>
    /// Setting.form でＩ／Ｏする変数
    /// </summary>
    internal class mmSetting
    {
        internal bool 男性;
        internal bool 女性;


        /// <summary>
        /// Resets both flags to true, which selects everyone. doSave does not persist anything.
        /// </summary>
        internal void doLoad()
        {
            男性 = true;
            女性 = true;
        }

        internal void doSave()
        {

        }


        /// <summary>
        /// With neither flag set, the fragment is "1=0", which matches no row but keeps the WHERE
        /// clause valid.
        /// </summary>
        internal string getSql()
        {
            string wSql = "";
            if (男性 && 女性)
            {
                wSql = "[個人_性別] in (1,2)";
            }
            else if (男性)
            {
                wSql = "[個人_性別] = 1";
            }
            else if (女性)
            {
                wSql = "[個人_性別] = 2";
            }
            else
            {
                wSql = "1=0";
            }
            return wSql;
        }
    }

}
