/*
 * Form that runs checkup-data judgement for the active group through a single mm判定Eng instance.
 * Load takes the group from the owning plugin, fills the group label and year control, hands the
 * group to the engine, initialises it and routes its status events to labelStatus. The target
 * combo and the year control set the engine's target kind and year. The count button
 * re-initialises the engine and marks targets to show a count, and the judge button marks and then
 * executes after the user confirms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mm50simple;

namespace mm70Plg判定
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Owning plugin. It must be set before the form is shown, because Load reads the active
        /// group from it without a null check.
        /// </summary>
        internal mmPlugin mmActivePlugin;
        private Label label1;
        private Button bt判定;
        private Label labelStatus;
        private Label label2;
        private Panel panelLeft;
        private mm50toolbox.ucVersion ucVersion1;
        private ComboBox combo判定対象;
        private Label label3;
        private Label label4;
        private Label label団体;
        private PictureBox pictureBox1;
        private mm50toolbox.ucCombo健診年度 ucCombo健診年度1;
        private mm50toolbox.ucHelp ucHelp1;
        private Label labelCount;
        private Button btCount;
        private Button btSetting;
        private Label label5;
        private Button button1;
        private Panel panel警告;
        private PictureBox pictureBox2;
        private Label label6;

        /// <summary>
        /// アクティブな団体
        /// </summary>
        /// 
        internal mm団体 mmActive団体 { get; set; }

        /// <summary>
        /// 判定用エンジンクラス
        /// </summary>
        private mm判定Eng mmEng = new mm判定Eng();


        /// <summary>
        /// 初期化
        /// </summary>
        /// 
        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void FormMain_Load(object sender, EventArgs e)
        {
            // 標準アイコンを設定
            // 
            Icon = 実行環境.AppIcon;

            // 背景色設定 : 20200604
            BackColor = 実行環境.色設定.rz20テーマ色(1);
            panelLeft.BackColor = 実行環境.色設定.rz20テーマ色(2);

            // バージョン表示
            ucVersion1.doShow();

            // 判定対象：未判定
            combo判定対象.SelectedIndex = 0;

            // アクティブ団体
            // :20191226
            mmActive団体 = mmActivePlugin.mmActive団体;

            // 団体名表示
            label団体.Text = mmActive団体.名称;

            // ucCombo健診年度初期化
            ucCombo健診年度1.doShow(mmActive団体);

            // The engine gets the group before doInit, and the status handler is attached before
            // doInit so any status the engine raises from here on reaches labelStatus.
            mmEng.mmActive団体 = mmActive団体;
            mmEng.onStatus += MmEng_onStatus;
            mmEng.doInit();

            // 標準ルール確認
            // :20220330
            bool b標準ルール変更 = mm色付けルール.mmEng色付けルール.isNeedUpdate基準値ビュー(mmActive団体,mmEng.mm設定.色付けルール名);
            // Shows the warning panel when the group's reference-value view for the configured
            // colouring rule needs updating; the panel's text asks the user to open settings and
            // click OK.
            panel警告.Visible = b標準ルール変更;
        }

        /// <summary>
        /// Turns engine status into label text: Status 1 appends 始めます to the title, 2 appends
        /// 終わりました, and any other value shows the title alone. For example, status 2 with title
        /// 冠動脈疾患 gives "冠動脈疾患 終わりました".
        /// </summary>
        private void MmEng_onStatus(object sender, mmEventArgs e)
        {
            switch(e.Status)
            {
                case 1:
                    doStatus(string.Format("{0} 始めます", e.Title));
                    break;
                case 2:
                    doStatus(string.Format("{0} 終わりました", e.Title));
                    break;
                default:
                    doStatus(string.Format("{0}", e.Title));
                    break;

            }
        }

        /// <summary>
        /// 判定ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt判定_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing runs unless the user answers Yes. A failure in marking or executing
                // lands in the catch, so the status label keeps whatever was last written.
                if (MessageBox.Show("判定を実行します。よろしいですか？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    // 判定対象テーブル作成
                    int n = mmEng.doMarkup();
                    labelCount.Text = string.Format("判定対象：{0}件", n);

                    // 判定実行
                    //
                    doStatus("判定を始めます。");
                    mmEng.doExec();

                    doStatus("判定が終わりました。");
                    MessageBox.Show("判定が終わりました。", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }

            }
            catch(System.Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ステータス表示
        /// </summary>
        /// <param name="msg"></param>
        private void doStatus(string msg)
        {
            labelStatus.Text = msg;
            // DoEvents lets the label repaint while the judgement runs synchronously on the UI
            // thread; without it the text would only appear after the click handler returns.
            System.Windows.Forms.Application.DoEvents();
        }

        private void bt設定_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also fires for the SelectedIndex assignment in Load, so the year control starts disabled
        /// at index 0.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 年度指定の判定の場合のみ健診年度を選択可能にする
            ucCombo健診年度1.Enabled = combo判定対象.SelectedIndex == 1;
        }
        private void ucCombo健診年度1_onChange(object sender, int mm健診年度)
        {
            mmEng.mm判定対象_年度 = mm健診年度;

        }

        /// <summary>
        /// カウント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btCount_Click(object sender, EventArgs e)
        {
            // 前回判定分の後片づけ
            mmEng.doInit();

            // 判定対象テーブル作成
            int n = mmEng.doMarkup();
            labelCount.Text = string.Format("判定対象：{0}件", n);

        }

        private void btSetting_Click(object sender, EventArgs e)
        {
            // Opens settings modally, passing the active group and the engine's settings, and
            // returns only after the dialog closes.
            Form設定 f = new Form設定();
            f.mmActive団体 = this.mmActive団体;
            f.mm設定 = mmEng.mm設定;
            f.ShowDialog();
        }

        private void combo判定対象_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Maps the list order 未判定, 指定した健診年度, すべて onto the engine's target kinds; any other
            // index leaves the target unchanged. WinForms raises this event only for user
            // selections.
            switch (combo判定対象.SelectedIndex)
            {
                case 0:     // 未判定
                    mmEng.mm判定対象 = mm判定Eng.mm判定対象_e.mm未判定;
                    break;

                case 1:  // 指定年度
                    mmEng.mm判定対象 = mm判定Eng.mm判定対象_e.mm年度指定;
                    break;

                case 2:  // すべて
                    mmEng.mm判定対象 = mm判定Eng.mm判定対象_e.mmすべて;
                    break;
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Repeats the load-time rule check so the warning panel can be refreshed without
            // reopening the form.
            bool b標準ルール変更 = mm色付けルール.mmEng色付けルール.isNeedUpdate基準値ビュー(mmActive団体, mmEng.mm設定.色付けルール名);
            panel警告.Visible = b標準ルール変更;
        }
    }
}
