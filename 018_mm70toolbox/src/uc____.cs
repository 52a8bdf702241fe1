/*
 * Search-history panel that lists past conditions from a history store shared by all instances.
 * Rows are grouped into today, yesterday and older. mmAdd条件 passes a condition to the store, and
 * the store's onAdded履歴 event appends it under today. Rows loaded in doShow carry an integer id in
 * Tag that is resolved through the store, while rows added by the event carry the condition object
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using mm50toolbox;
using Norrevo.Multimarker.mmWinFormsUtils;

namespace mm70toolbox検索条件
{
    public partial class uc検索履歴 : uc検索部品Base
    {
        /// <summary>
        /// This is static, so every instance uses one store. It is created by the first doInit,
        /// which must run before doShow or mmAdd条件.
        /// </summary>
        static mmEng履歴管理 mmEng履歴管理;

        /// <summary>
        /// The keys are day offsets: 0 for today, -1 for yesterday, and -2 for all older days.
        /// </summary>
        Dictionary<int, ListViewGroup> mmGroups = new Dictionary<int, ListViewGroup>()
        {
            {0, new ListViewGroup("今日") },
            { -1, new ListViewGroup("昨日") },
            { -2, new ListViewGroup("一昨日以前") }
        };
        public uc検索履歴()
        {
            InitializeComponent();
        }

        private void uc検索履歴_Load(object sender, EventArgs e)
        {



        }
        /// <summary>
        /// Sizes the columns to the list width, resets groups and items, and sorts on the time
        /// column. Subscribes once to the shared history event until the control is disposed.
        /// </summary>
        public override void doInit()
        {
            this.Lv履歴条件.Columns[1].Width = 80;
            // The condition column takes what is left after the time column and a 40-pixel margin;
            // a list 480 wide gives 360.
            this.Lv履歴条件.Columns[0].Width = this.Lv履歴条件.Width - Lv履歴条件.Columns[1].Width - 40;


            Lv履歴条件.Groups.Clear();
            Lv履歴条件.Groups.AddRange(mmGroups.Values.ToArray());
            Lv履歴条件.Items.Clear();
            this.Lv履歴条件.ListViewItemSorter = new ListViewItemComparer(1);
            if (mmEng履歴管理 == null)
                mmEng履歴管理 = new mmEng履歴管理LogFile();
            // Removing before adding keeps one handler when doInit runs more than once.
            mmEng履歴管理.onAdded履歴 -= MmEng履歴管理_onAdded履歴;
            mmEng履歴管理.onAdded履歴 += MmEng履歴管理_onAdded履歴;
            this.Disposed -= uc検索履歴_Disposed;
            this.Disposed += uc検索履歴_Disposed;
        }

        private void uc検索履歴_Disposed(object sender, EventArgs e)
        {
            if (mmEng履歴管理 != null)
                mmEng履歴管理.onAdded履歴 -= MmEng履歴管理_onAdded履歴;
        }
        private void MmEng履歴管理_onAdded履歴(object sender, mm50検索条件Base scn)
        {
            // Tag holds the condition object here, which mmGet検索条件 returns directly.
            ListViewItem lvi = new ListViewItem(new string[] { scn.getタイトル(), DateTime.Now.ToString("HH:mm:ss") });
            lvi.Tag = scn;
            lvi.Group = mmGroups[0];
            this.Lv履歴条件.Items.Add(lvi);
            this.Lv履歴条件.ShowGroups = true;
        }

        /// <summary>
        /// Loads day offsets 0 to -4. Offsets 0 and -1 go to their own groups with HH:mm:ss times,
        /// and -2 to -4 go to the older group with M/d dates. If scn is given, its row is selected,
        /// or an exception is thrown when its title is absent.
        /// </summary>
        public override void doShow(mm50simple.mm団体 dn, DateTime mm健診年度, mm50検索条件Base scn)
        {
            void Additem(List<mm検索条件履歴> lst, ListViewGroup gr, bool isShowTime)
            {
                foreach (var v in lst)
                {
                    string sTime = isShowTime ? v.日時.ToString("HH:mm:ss") : v.日時.ToString("M/d");
                    ListViewItem lvi = new ListViewItem(new string[] { v.Title, sTime });
                    lvi.Tag = v.id;
                    lvi.Group = gr;
                    Lv履歴条件.Items.Add(lvi);
                }
            }

            Lv履歴条件.Items.Clear();
            for (int i = 0; i < 5; i++)
            {
                var lst = mmEng履歴管理.mmGet記録済履歴(-i);
                if (lst?.Count > 0)
                {
                    int gid = 0;
                    if (i == 0 || i == 1)
                        gid = -i;
                    else
                    if (i <= 5)
                        gid = -2;
                    Additem(lst, mmGroups[gid], i < 2);
                }
            }
            if (scn != null)
            {
                // Rows are matched by title text, and among equal titles the one with the highest
                // index wins.
                ListViewItem ci = Lv履歴条件.Items.Cast<ListViewItem>().Where(x => x.Text == scn.getタイトル()).OrderByDescending(x => x.Index).FirstOrDefault();
                if (ci == null)
                {
                    throw new Exception("検索条件「" + scn.getタイトル() + "」は履歴にありません。");
                }
                if (ci != null)
                {
                    ci.Selected = true;
                    this.Lv履歴条件.EnsureVisible(ci.Index);
                }
            }
        }
        /// <summary>
        /// Tag is either a condition object from the added event or an int id from doShow, which is
        /// looked up in the store.
        /// </summary>
        public override mm50検索条件Base mmGet検索条件()
        {
            var lvi = Lv履歴条件.mmTryGetSelectedItem();
            if (lvi == null)
                throw new Exception("検索条件を選んでください");

            var ret = lvi.Tag as mm50検索条件Base;
            if (ret == null)
                ret = mmEng履歴管理.mmGet検索条件((int)lvi.Tag);
            return ret;
        }

        public void mmAdd条件(mm50検索条件Base scn,bool From履歴画面)
        {
           mmEng履歴管理.mmAdd(scn, From履歴画面);
        }

        public void mmSave()
        {

        }
    }
    /// <summary>
    /// Sorts rows in descending order of one column's text by comparing y to x.
    /// </summary>
    class ListViewItemComparer : System.Collections.IComparer
    {
        private int col;
        public ListViewItemComparer()
        {
            col = 0;
        }
        public ListViewItemComparer(int column)
        {
            col = column;
        }
        public int Compare(object x, object y)
        {
            // The text comparison orders times correctly only because HH:mm:ss is zero-padded:
            // "10:05:00" sorts before "09:59:59".
            return string.Compare(((System.Windows.Forms.ListViewItem)y).SubItems[col].Text, ((System.Windows.Forms.ListViewItem)x).SubItems[col].Text);
        }
    }
}
