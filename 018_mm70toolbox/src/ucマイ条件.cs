/*
 * Lists saved my-conditions and returns the chosen one as a search condition. When the tool panel
 * is visible, it also lets the user build, change and delete them. Each my-condition joins up to
 * three sub-conditions: each is kept in a button's Tag and set through a Form条件設定 dialog, and the
 * two combos give the logical operators between them. Add, change and delete go through mmEngマイ条件,
 * then call doShow again so the list is reloaded from the saved conditions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using mm50simple;
using Norrevo.Multimarker.mmWinFormsUtils;

namespace mm70toolbox検索条件
{
    /// <summary>
    /// マイ条件を一覧から選ぶ。ツールパネルでは最大3つの条件を and/or でつないだマイ条件を追加、変更、削除する。
    /// </summary>
    public partial class ucマイ条件 : uc検索部品Base
    {
        public ucマイ条件()
        {
            InitializeComponent();
        }

        public bool mmVisibleToolPanel
        {
            get { return this.panelTool.Visible; }
            set { this.panelTool.Visible = value; }
        }

        /// <summary>
        /// Must run before a my-condition is selected. SelectedValue and the cast in xGetマイ条件 need
        /// the combos to be bound to lstOp論理 first.
        /// </summary>
        public override void doInit()
        {
            foreach (var cb in new[] { comboOp1, comboOp2 })
            {
                cb.DisplayMember = "title";
                cb.ValueMember = "id";
                cb.DataSource = mm50検索条件_3条件.lstOp論理;
            }
        }

        public override void doShow(mm団体 dn, DateTime 健診年度, mm50検索条件Base scn)
        {
            base.doShow(dn, 健診年度, scn);
            listマイ条件.Items.Clear();
            // 読み込めなかったマイ条件も削除できるように一覧に出す
            foreach (var my in mmEngマイ条件.条件一覧.Concat(mmEngマイ条件.条件一覧_読み込み不可))
            {
                listマイ条件.Items.Add(new ListViewItem(my.Title) { Tag = my, ToolTipText = my.Desc });
            }
            // A legacy condition is not among the saved my-conditions, so it is added separately
            // to stay selectable.
            if (scn is mm50検索条件_旧条件)
            {
                listマイ条件.Items.Add(new ListViewItem(scn.getタイトル()) { Tag = scn });
            }
            // The match is by title text, so the first entry whose text equals the condition's
            // title is selected.
            var lvi = listマイ条件.Items.Cast<ListViewItem>().FirstOrDefault(x => x.Text == scn?.getタイトル());
            if (lvi != null) lvi.Selected = true;
        }

        public override mm50検索条件Base mmGet検索条件()
        {
            var lvi = listマイ条件.mmTryGetSelectedItem();
            if (lvi == null) throw new ApplicationException("マイ条件を選んでください");
            if (lvi.Tag is mmEngマイ条件.mm50検索条件_マイ条件_読み込み失敗 err) throw new ApplicationException(err.Desc);
            // A saved my-condition is returned wrapped in a reference object. Anything else, such
            // as a legacy condition, is returned as stored.
            return lvi.Tag is mm50検索条件_マイ条件 my ? new mm50検索条件_マイ条件参照(my) : (mm50検索条件Base)lvi.Tag;
        }

        private void listマイ条件_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 選んだマイ条件を編集欄に出す
            var my = listマイ条件.mmTryGetSelectedItem()?.Tag as mm50検索条件_マイ条件;
            // Only my-conditions built from three parts are loaded into the edit fields. For any
            // other selection the fields keep their previous contents.
            if (!(my?.mm条件 is mm50検索条件_3条件 cn)) return;
            textタイトル.Text = my.Title;
            text説明.Text = my.Desc;
            // Relies on 条件 having three entries and 演算子 having two.
            x条件を表示(bt条件1, cn.条件[0]);
            x条件を表示(bt条件2, cn.条件[1]);
            x条件を表示(bt条件3, cn.条件[2]);
            comboOp1.SelectedValue = cn.演算子[0];
            comboOp2.SelectedValue = cn.演算子[1];
        }

        void x条件を表示(Button bt, mm50検索条件Base scn)
        {
            bt.Tag = scn;
            // A null sub-condition shows the no-condition label and leaves Tag null, so xGetマイ条件
            // passes null for that slot.
            bt.Text = scn?.getタイトル() ?? "（条件なし）";
        }

        private void bt条件_Click(object sender, EventArgs e)
        {
            var bt = (Button)sender;
            var frm = new Form条件設定();
            frm.mmActive団体 = mmActive団体;
            frm.mm健診年度 = mm健診年度;
            // The dialog starts from the button's current sub-condition. If the dialog is
            // cancelled, the button keeps it unchanged.
            frm.mm検索条件 = bt.Tag as mm50検索条件Base;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                x条件を表示(bt, frm.mm検索条件);
            }
        }

        mm50検索条件_マイ条件 xGetマイ条件()
        {
            var title = textタイトル.Text.Trim();
            if (title == "") throw new ApplicationException("タイトルを入力してください。");
            // Empty slots are passed as null. The operator casts need doInit to have bound the
            // combos.
            var cn = new mm50検索条件_3条件(bt条件1.Tag as mm50検索条件Base, (mmOp論理_e)comboOp1.SelectedValue,
                bt条件2.Tag as mm50検索条件Base, (mmOp論理_e)comboOp2.SelectedValue, bt条件3.Tag as mm50検索条件Base);
            return new mm50検索条件_マイ条件(cn, title, text説明.Text);
        }

        private void bt追加_Click(object sender, EventArgs e)
        {
            try
            {
                var my = xGetマイ条件();
                mmEngマイ条件.doAdd(my);
                // Showing again with the new my-condition reloads the list and tries to select the
                // new entry.
                doShow(mmActive団体, mm健診年度, my);
            }
            catch (Exception ex)
            {
                // Validation messages from xGetマイ条件 and failures while saving are shown in a box
                // instead of escaping the click handler.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bt変更_Click(object sender, EventArgs e)
        {
            try
            {
                var my = listマイ条件.mmTryGetSelectedItem()?.Tag as mm50検索条件_マイ条件;
                if (my == null) throw new ApplicationException("変更するマイ条件を選んでください");
                var my新 = xGetマイ条件();
                // The selected my-condition is passed together with the title, description and
                // condition taken from the edit fields.
                mmEngマイ条件.doUpdate(my, my新.Title, my新.Desc, my新.mm条件);
                doShow(mmActive団体, mm健診年度, my);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bt削除_Click(object sender, EventArgs e)
        {
            try
            {
                var my = listマイ条件.mmTryGetSelectedItem()?.Tag as mm50検索条件_マイ条件;
                if (my == null) throw new ApplicationException("削除するマイ条件を選んでください");
                // Answering No returns before anything is deleted.
                if (MessageBox.Show($"マイ条件「{my.Title}」を削除しますか？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                mmEngマイ条件.doDelete(my);
                // Passing null reloads the list with nothing selected.
                doShow(mmActive団体, mm健診年度, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
