/*
 * Base for the search-condition controls. doShow records the organisation and the checkup year for
 * subclasses, which override doInit, doShow and mmGet検索条件. The base mmGet検索条件 always throws
 * NotSupportedException, so a subclass that does not override it cannot produce a condition.
 */
using System;
using System.Windows.Forms;
using mm50simple;

namespace mm70toolbox検索条件
{
    /// <summary>
    /// 検索条件を作る部品（Form条件設定のタブなど）の基底。
    /// </summary>
    public class uc検索部品Base : UserControl
    {
        public mm団体 mmActive団体 { get; protected set; }
        public DateTime mm健診年度 { get; protected set; }

        public virtual void doInit()
        {
        }

        public virtual void doShow(mm団体 dn, DateTime 健診年度, mm50検索条件Base scn)
        {
            mmActive団体 = dn;
            mm健診年度 = 健診年度;
        }

        /// <summary>
        /// 入力から検索条件を作る。入力が足りないときは利用者向けのメッセージで例外。
        /// </summary>
        public virtual mm50検索条件Base mmGet検索条件()
        {
            throw new NotSupportedException();
        }
    }
}
