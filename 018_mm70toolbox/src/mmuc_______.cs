/*
 * Shows a checkbox list that the user can reorder with ▲ and ▼ and whose checked items can be
 * removed. mmShow adds each dictionary entry as an item whose key and label are the entry key,
 * with the value in Tag. mmGetItems reads the items back in their current display order. Moves act
 * on all checked items when any are checked, otherwise on the single selected item. Deletion needs
 * the ckDelete box ticked and a Yes in a confirmation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Norrevo.Multimarker;

namespace mm70toolbox検索条件
{
    public partial class uc並べ替えリスト : UserControl
    {
        public uc並べ替えリスト()
        {
            InitializeComponent();            
        }

        public string mm削除ボタンタイトル
        {
            set { this.btDelete.Text = value; }
            get { return this.btDelete.Text; }
        }

        /// <summary>
        /// Used as the caption of this control's message boxes.
        /// </summary>
        public override string Text { get; set; }

        public void mmShow(Dictionary<string, object> diList)
        {
            foreach (var my in diList)
            {
                System.Windows.Forms.ListViewItem li = this.listView1.Items.Add(my.Key, my.Key, "*");
                li.Tag = my.Value;
            }
            if (this.listView1.Items.Count > 0) { this.listView1.Items[0].Selected = true; }
            // Keeps the single column slightly narrower than the list so that it fills the width.
            this.listView1.Columns[0].Width = this.listView1.Width - 25;

        }

        public Dictionary<string, object> mmGetItems()
        {
            // Keys are item texts, so two items with the same text make ToDictionary throw; items
            // from mmShow have distinct keys.
            var li = listView1.Items.Cast<System.Windows.Forms.ListViewItem>()
                .ToDictionary(x => x.Text, x => x.Tag);
            return li;
        }


        private void btUp_Click(object sender, EventArgs e)
        {
            try
            {
                Button bt = sender as Button;
                // Both buttons share this handler: btUp gives 1 (up), and any other sender gives
                // -1 (down).
                int ud = bt.Equals(btUp) ? 1 : -1;
                if (this.listView1.CheckedItems.Count > 0) { doUpDownCheckedItems(this.listView1, ud); }
                else { doUpDownSelectedItem(this.listView1, ud); }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void doUpDownSelectedItem(ListView Lv, int UpDown)
        {
            System.Windows.Forms.ListViewItem lv = Norrevo.Multimarker.mmWinFormsUtils.mmListViewUtils.mmGetSelectedItem(Lv, "項目");

            doUpDownItem(Lv, lv, UpDown);

        }

        private void doUpDownCheckedItems(ListView Lv, int UpDown)
        {
            var cItems = Lv.CheckedItems.Cast<System.Windows.Forms.ListViewItem>();
            if (cItems.Count() == 0) { throw new Exception(string.Format("移動したい項目に☑してください。")); }
            if (UpDown == -1)//下
            {
                // Moving down starts from the lowest item so it does not swap with a checked item
                // just below it.
                cItems = cItems.Reverse();
                // Stops when the block already touches the bottom; e.g. five items with 3 and 4
                // checked gives 3+2=5, so nothing moves.
                if (Lv.CheckedIndices[0] + cItems.Count() >= Lv.Items.Count) { return; }

            }
            else if (UpDown == 1)//上
            {
                // Same for the top: with 0 and 1 checked, 1-2 is below 0, so nothing moves.
                if (cItems.Last().Index - cItems.Count() < 0) { return; }
            }
            foreach (var lv in cItems)
            {
                doUpDownItem(Lv, lv, UpDown);
            }



        }

        private void doUpDownItem(ListView Lv, System.Windows.Forms.ListViewItem item, int UpDown)//item移動用
        {
            System.Windows.Forms.ListViewItem lv = item;
            int idx = lv.Index;
            int si_new = -1;
            if ((UpDown == -1) && (idx < Lv.Items.Count - 1))
            {
                si_new = idx + 1;
            }
            else if ((UpDown == 1) && (idx > 0))
            {
                si_new = idx - 1;
            }

            // si_new stays -1 at either end of the list, which leaves the item where it is.
            if (si_new != -1)
            {
                // Removing and then inserting at the neighbour's index swaps the item with that
                // neighbour.
                Lv.Items.RemoveAt(idx);
                Lv.Items.Insert(si_new, lv);
            }
        }

        private void ckDelete_CheckedChanged(object sender, EventArgs e)
        {
            this.btDelete.Enabled = this.ckDelete.Checked;
        }
        private void btDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ListView lv = this.listView1;
                if (lv.CheckedItems.Count == 0) { throw new Exception("項目を☑してください。"); }

                if (System.Windows.Forms.MessageBox.Show(this.mm削除ボタンタイトル+"します。よろしいですか？", this.Text
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) { return; }

                // Names are copied first so that removing items does not alter the collection
                // being walked; Name is the key set by mmShow.
                var dels = lv.CheckedItems.Cast<System.Windows.Forms.ListViewItem>().Select(x => x.Name).ToList();
                foreach (string keyName in dels)
                {
                    this.listView1.Items.RemoveByKey(keyName);
                    mmDoEvents();
                }

            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mmDoEvents(int sleepTime = 50)
        {
            // Pumps pending messages and pauses 50 ms by default so the list repaints between
            // removals; zero or less does nothing.
            if (sleepTime > 0)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(sleepTime);
            }
        }

    }
}
