/*
 * A strip of edit, add, rename, copy and delete buttons that turns each click into its own event.
 * Each event passes the clicked button as sender and an empty mmEventArgsEditPanel. The delete
 * button starts disabled and can be used only while the 許可 check box is checked.
 */
using System;
using System.Windows.Forms;

namespace mm70Plg判定.mm色付けルール
{
    public partial class uc項目編集 : UserControl
    {
        public uc項目編集()
        {
            InitializeComponent();
        }
        private void btEdit_Click(object sender, EventArgs e)
        {
            var args = new mmEventArgsEditPanel();
            onClickEdit?.Invoke(sender, args); // nullチェック兼ねる
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            var args = new mmEventArgsEditPanel();
            onClickAdd?.Invoke(sender, args); // nullチェック兼ねる
        }

        private void btReName_Click(object sender, EventArgs e)
        {
            var args = new mmEventArgsEditPanel();
            onClickReName?.Invoke(sender, args); // nullチェック兼ねる
        }

        private void btCopy_Click(object sender, EventArgs e)
        {
            var args = new mmEventArgsEditPanel();
            onClickCopy?.Invoke(sender, args); // nullチェック兼ねる
        }

        private void ckDelete_CheckedChanged(object sender, EventArgs e)
        {
            // This keeps delete behind an explicit check each time.
            btDelete.Enabled = ckDelete.Checked;
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            var args = new mmEventArgsEditPanel();
            onClickDelete?.Invoke(sender, args); // nullチェック兼ねる
        }
        #region UC設定デザイナから値変更された時の処理
        /// <summary>
        /// Carries no data, so a handler can tell the buttons apart only by which event fired or by
        /// sender.
        /// </summary>
        public class mmEventArgsEditPanel : EventArgs
        {
            public mmEventArgsEditPanel() { }
        }
        public delegate void onClickHandle(object sender, mmEventArgsEditPanel e);

        public event onClickHandle onClickEdit;
        public event onClickHandle onClickAdd;
        public event onClickHandle onClickCopy;
        public event onClickHandle onClickDelete;
        public event onClickHandle onClickReName;
        #endregion
    }
}
