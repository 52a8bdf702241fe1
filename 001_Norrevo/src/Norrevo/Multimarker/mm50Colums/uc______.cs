/*
 * Builds a two-level tree of column categories for one group and reports the chosen category
 * through onSelected. doShow creates a fresh mm50列情報管理_共通ビュー and arranges its categories under
 * fixed titles in an mm50列カテゴリ階層 root. It then turns that root into tree nodes whose Tag holds the
 * category and selects a starting node. Each selection change raises onSelected with the node's
 * Tag, and mmSelectedカテゴリ reads the same Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mm50simple;

namespace Norrevo.Multimarker.mm50Colums
{
    public partial class ucカテゴリ選択 : UserControl
    {
        // 選択が変わったら通知するイベント
        public delegate void onSelectedHandle(object sender, mm50列カテゴリ cg);
        /// <summary>
        /// Raised from AfterSelect with the node's category, which is null for a group node without
        /// children.
        /// </summary>
        public event onSelectedHandle onSelected;

        /// <summary>
        /// 列情報管理
        /// </summary>
        public mm50列情報管理_共通ビュー mm列情報 { get; private set; }
        mm団体 mmActive団体 = null;

        public ucカテゴリ選択()
        {
            InitializeComponent();
        }

        private void ucカテゴリ選択_Load(object sender, EventArgs e)
        {
            mmTreeView1.Dock = DockStyle.Fill;
        }

        public void doShow(mm団体 dn, string selectedColumName = "")
        {
            this.mmActive団体 = dn;
            // This is replaced on each call, and uc列選択 copies the reference after calling doShow.
            mm列情報 = new mm50列情報管理_共通ビュー(dn);
            // 一覧を作る
            {
                mm50列カテゴリ階層 cgRoot = new mm50列カテゴリ階層("root");

                // １階
                {
                    // Matches are added in the order of カテゴリ一覧, not the order of this list; titles
                    // that are not found are simply absent.
                    var list0 = new List<string> { "個人情報", "特定健診", "健診その他", "問診その他", "後期高齢問診", "保健指導連携", "疾病管理連携" };
                    mm列情報.カテゴリ一覧.Where(cg => list0.IndexOf(cg.タイトル) >= 0)
                           .ToList().ForEach(cg => cgRoot.doAdd(cg));
                }

                // 判定（年齢判定、メタボ判定など）
                {
                    var cg判定 = new mm50列カテゴリ階層("判定");
                    // Any title containing 判定 goes into this group, and the group node is added
                    // even when nothing matches.
                    var x = mm列情報.カテゴリ一覧.Where(cg => cg.タイトル.Contains("判定")).ToList();
                    x.ForEach(cg => cg判定.doAdd(cg));

                    cgRoot.doAdd(cg判定);
                }

                // 二次健診（糖負荷、脈波、頚部）
                {
                    var cg２次健診 = new mm50列カテゴリ階層("２次健診");
                    mm列情報.カテゴリ一覧.Where(cg => cg.タイトル == "糖負荷" || cg.タイトル == "脈波" || cg.タイトル == "頚部")
                       .ToList().ForEach(cg => cg２次健診.doAdd(cg));

                    cgRoot.doAdd(cg２次健診);
                }

                // １階
                {
                    mm列情報.カテゴリ一覧.Where(cg => cg.タイトル == "マイデータ")
                       .ToList().ForEach(cg => cgRoot.doAdd(cg));
                }
                {
                    mm列情報.カテゴリ一覧.Where(cg => cg.タイトル == "その他")
                       .ToList().ForEach(cg => cgRoot.doAdd(cg));
                }

                mmTreeView1.Nodes.Clear();
                // Hierarchy entries become top-level nodes with their categories as children, and
                // plain categories become top-level nodes directly. Titles serve as node keys,
                // which the Find call below relies on.
                foreach (var o in cgRoot.children)
                {
                    if (o is mm50列カテゴリ階層)
                    {
                        mm50列カテゴリ階層 k = o as mm50列カテゴリ階層;
                        TreeNode k0 = mmTreeView1.Nodes.Add(k.タイトル, k.タイトル);

                        foreach (var oo in k.children)
                        {
                            mm50列カテゴリ cg = oo as mm50列カテゴリ;

                            TreeNode node = k0.Nodes.Add(cg.タイトル, cg.タイトル);
                            node.Tag = cg;
                        }
                        // 選択用のタグはこの子の最初にしておく
                        if (k0.Nodes.Count > 0)
                            k0.Tag = k0.Nodes[0].Tag;
                    }
                    else
                    {
                        mm50列カテゴリ cg = o as mm50列カテゴリ;
                        TreeNode node = mmTreeView1.Nodes.Add(cg.タイトル, cg.タイトル);
                        node.Tag = cg;
                    }
                }
            }

            // 一部が表示されない問題があり、以下で対処
            {
                mmTreeView1.Scrollable = false;
                mmTreeView1.Scrollable = true;
            }

            mmTreeView1.ExpandAll();
            // 列名を指定されたら、その列名を含むカテゴリを選択する
            // 指定がないなら、先頭を選択する
            {
                // Nodes[0] always exists because the 判定 and ２次健診 groups are added unconditionally.
                // Setting SelectedNode raises AfterSelect, and so onSelected, before doShow
                // returns.
                var 列情報 = mm列情報.mmGet列情報(selectedColumName);
                if (列情報 == null)
                    this.mmTreeView1.SelectedNode = this.mmTreeView1.Nodes[0];
                else
                {
                    // Searches all levels by key; when no node, or more than one node, has the
                    // title, the selection is left unchanged.
                    var cts = mmTreeView1.Nodes.Find(列情報.カテゴリ.タイトル, true);
                    if (cts.Length == 1)
                    {
                        var cT = cts[0];
                        mmTreeView1.SelectedNode = cT;
                        cT.EnsureVisible();
                    }
                }
            }
        }

        private void mmTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The cast has no check, so every node Tag must be an mm50列カテゴリ or null.
            mm50列カテゴリ cg = (mm50列カテゴリ)e.Node.Tag;
            if (onSelected != null)
            {
                onSelected(this, cg);
            }
        }


        /// <summary>
        /// 選択中のカテゴリ
        /// </summary>
        public mm50列カテゴリ mmSelectedカテゴリ
        {
            get
            {
                // Null when no node is selected; a group node gives its first child's category.
                if (this.mmTreeView1.SelectedNode == null)
                    return null;
                mm50列カテゴリ cg = (mm50列カテゴリ)mmTreeView1.SelectedNode.Tag;
                return cg;
            }
        }

        private void ucカテゴリ選択_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled) mmTreeView1.ForeColor = Color.Black;
            else mmTreeView1.ForeColor = Color.Gray;
        }
    }
}
