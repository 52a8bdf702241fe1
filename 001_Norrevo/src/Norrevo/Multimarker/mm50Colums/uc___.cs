/*
 * Lets the user pick one column: a category tree on one side and that category's columns as a list
 * on the other, plus a name search. doShow passes the group to the category control, which builds
 * the tree and selects a node. That raises onSelected, and the handler here refills the list, so
 * the list is filled before doShow picks an item. Each list item keeps its column info in Tag,
 * which mmSelectedItem and mmSelectedTitle read back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using mm50simple;
using static Norrevo.Multimarker.mm50Colums.ucカテゴリ選択;

namespace Norrevo.Multimarker.mm50Colums
{
    public partial class uc列選択 : UserControl
    {
        /// <summary>
        /// 列情報管理
        /// </summary>
        internal mm50列情報管理_共通ビュー mm列情報 { get; private set; }

        /// <summary>
        /// Group passed to the latest doShow call; null until then.
        /// </summary>
        mm団体 mmActive団体 = null;

        public uc列選択() { InitializeComponent(); }

        private void uc列選択_Load(object sender, EventArgs e)
        {
            splitContainer1.Dock = DockStyle.Fill;
            mmListView1.doInit();

            // 列アイコン
            mmListView1.SmallImageList = imageList1;
            mmListView1.ShowItemToolTips = true;

            // カテゴリ選択
            ucカテゴリ選択1.onSelected += Ucカテゴリ選択1_onSelected;

            // The gray color marks placeholder text; textSearch_Enter checks the color, not the
            // text, to decide whether to clear it.
            textSearch.Text = "名前で検索します";
            textSearch.ForeColor = Color.Gray;
        }

        /// <summary>
        /// カテゴリ選択ツリーでカテゴリが選択されたらイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cg"></param>
        private void Ucカテゴリ選択1_onSelected(object sender, mm50列カテゴリ cg)
        {
            // A group node with no child categories has a null Tag, so only the count is reset and
            // the previous list stays shown.
            if (cg == null)
            {
                labelCount.Text = "0";
            }
            else
            {
                doShowList(cg.列一覧);
            }
        }

        /// <summary>
        /// The category control must go first because it creates mm列情報 and selects a node. The list
        /// fills through onSelected only if Load has already subscribed to that event.
        /// </summary>
        public void doShow(mm団体 dn, string selectedColumName = "")
        {
            this.mmActive団体 = dn;

            ucカテゴリ選択1.doShow(dn, selectedColumName);

            mm列情報 = ucカテゴリ選択1.mm列情報;

            // 名前を指定されたら、その列名を含むカテゴリを選択する
            {
                // An unknown or empty name keeps the first list item selected. A known name is
                // found by item Name, which doShowList sets to the column name.
                var cn = mm列情報.mmGet列情報(selectedColumName);
                if (cn == null)
                {
                    if (this.mmListView1.Items.Count > 0)
                        this.mmListView1.Items[0].Selected = true;
                }
                else
                {
                    if (mmListView1.Items.ContainsKey(cn.列名))
                    {
                        ListViewItem item = mmListView1.Items[cn.列名];
                        item.Selected = true;
                        item.EnsureVisible();
                    }
                }
            }

        }

        /// <summary>
        /// 選択
        /// </summary>
        public string mmSelectedTitle()
        {
            var selected = mmSelectedItem();
            // Gives an empty string, never null, when nothing is selected or the column has no
            // name.
            return selected == null || selected.列名 == null ? "" : selected.列名;
        }

        /// <summary>
        /// 選択した列情報
        /// </summary>
        /// <returns></returns>
        public mm50列情報 mmSelectedItem()
        {
            // Only the first selected item counts, and its Tag holds the column info set in
            // doShowList.
            return mmListView1.SelectedItems.Count == 0 ? null
                : (mm50列情報)mmListView1.SelectedItems[0].Tag;
        }

        private void btPreview_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    var title = this.mmSelectedTitle();
                    string sql = "select top 10  {0} from {1}";
                    sql = string.Format(sql, title, mmActive団体.Tables.sql共通);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 中央にある詳細画面を表示
        /// </summary>
        public bool mmVisibleContentPanel { get; set; }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Sets the tooltip to the name plus the description only when the description is
        /// non-empty; otherwise the item's tooltip stays as it was.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var c = mmSelectedItem();
            if (c != null)
            {
                var item = this.mmListView1.mmSelectedItem;
                if (item != null)
                {
                    var s = mm50列情報説明.mmGet説明(c);
                    if (s != "")
                    {
                        // 項目名＋説明
                        item.ToolTipText = c.列名 + Environment.NewLine + s;
                    }
                }
            }

        }

        void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// 列リストを表示する
        /// </summary>
        /// <param name="lst"></param>
        void doShowList(List<mm50列情報> lst)
        {
            // Builds every item first, using mmDataType as the image index into imageList1, then
            // replaces the whole list with one AddRange.
            labelCount.Text = lst.Count.ToString();
            var Items = new List<ListViewItem>();
            foreach (var c in lst)
            {
                ListViewItem item = new ListViewItem(c.列名, c.mmDataType);
                item.Name = c.列名;
                item.Tag = c;
                Items.Add(item);
            }
            // Owner drawing is off while the items are cleared and added, and turned back on
            // afterwards.
            mmListView1.OwnerDraw = false;
            mmListView1.Items.Clear();
            mmListView1.Items.AddRange(Items.ToArray());
            mmListView1.OwnerDraw = true;

            // Selecting the first item raises SelectedIndexChanged, which sets that item's
            // tooltip.
            if (mmListView1.Items.Count > 0)
            {
                mmListView1.Items[0].Selected = true;
            }
        }
        private void btSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // カテゴリーツリーの選択を解除する
                ucカテゴリ選択1.mmTreeView1.SelectedNode = null;

                // The tree selection is cleared first, so no category looks selected while search
                // results are shown; mmSearch gets the box text as it is.
                var lst = this.mm列情報.mmSearch(textSearch.Text);
                doShowList(lst);
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void mmTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void textSearch_Enter(object sender, EventArgs e)
        {
            // Clears the box only on the first entry, while the gray placeholder still shows;
            // after that the user's text is kept.
            if (textSearch.ForeColor == Color.Gray)
            {
                textSearch.ForeColor = Color.Black;
                textSearch.Text = "";
            }
        }

        private void uc列選択_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                mmListView1.ForeColor = Color.Black;
                ucカテゴリ選択1.mmTreeView1.ForeColor = Color.Black;
            }
            else
            {
                mmListView1.ForeColor = Color.Gray;
                ucカテゴリ選択1.mmTreeView1.ForeColor = Color.Gray;
            }
        }
    }
}
