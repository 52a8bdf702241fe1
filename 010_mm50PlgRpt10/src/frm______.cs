/*
 * A Windows form that edits a group's extra display items and its three extra checkup rows, with
 * one table line per item. Each item's button opens the column picker through Open列名選択 and copies
 * the result onto that item object straight away. The titles and references for checkup rows stay
 * in text boxes until saving. The save button writes the display items first, then copies the text
 * boxes into the checkup rows by index and writes them, stopping at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mm50simple;
using mm60report列名選択;

namespace mm50PlgRpt10年経年表
{
    /// <summary>
    /// 10年経年表の設定: 追加表示項目 1～9 (氏名欄、項目種類、項目名) と、追加健診項目 1～3 の行
    /// (データ項目、タイトル、基準値テキスト)。
    /// </summary>
    public class frm項目設定表示 : Form
    {
        private string 団体番号;
        private List<cls追加表示項目> 追加表示項目 = new List<cls追加表示項目>();
        private List<cls追加健診項目> 追加健診項目 = new List<cls追加健診項目>();
        private List<TextBox> textタイトル = new List<TextBox>();
        private List<TextBox> text基準値 = new List<TextBox>();
        private TableLayoutPanel panel1 = new TableLayoutPanel();
        private Button cmdSetting = new Button();
        private Button cmdCancel = new Button();

        public frm項目設定表示(string gid)
        {
            this.団体番号 = gid;
            // Display items load before the checkup rows, and the layout lists them in that same
            // order.
            for (int i = 1; i <= cls追加表示項目.p_AddItemCount; i++)
            {
                this.追加表示項目.Add(new cls追加表示項目(gid, i));
            }
            for (int i = 1; i <= 3; i++)
            {
                this.追加健診項目.Add(new cls追加健診項目(gid, i));
            }
            this.InitializeComponent();
        }

        /// <summary>
        /// For the captions, 項目種別 1 gives 氏名欄, 4 gives 項目種類2 and 5 gives 項目名2, because integer
        /// division drops the remainder. Display-item buttons pass 項目種別 to the picker as the screen
        /// kind, while checkup rows pass 行番号.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.AutoScroll = true;
            this.panel1.ColumnCount = 4;
            foreach (cls追加表示項目 item in this.追加表示項目)
            {
                cls追加表示項目 項目 = item;
                Button btn項目 = new Button { Text = 表示文字(項目.データ種別, 項目.テキスト, 項目.データ項目), AutoSize = true };
                btn項目.Click += (s, e) =>
                {
                    frm列名選択 frm = this.Open列名選択(項目.項目種別, 項目.データ種別, 項目.テキスト, 項目.データ項目, 項目.カテゴリ, 項目.データindex);
                    if (frm != null)
                    {
                        項目.データ種別 = frm.mmデータ種別;
                        項目.テキスト = frm.mmテキスト;
                        if (frm.mmデータ種別 == 3)
                        {
                            項目.データ項目 = frm.mm列名;
                            項目.カテゴリ = frm.mmXカテゴリ選択行番号;
                            項目.データindex = frm.mmXデータ選択行番号;
                        }
                    }
                    btn項目.Text = 表示文字(項目.データ種別, 項目.テキスト, 項目.データ項目);
                };
                // 項目種別 1 は氏名欄、偶数は項目種類、奇数は項目名 (番号は 2 で割った数)
                int no = 項目.項目種別;
                this.AddRow((no == 1) ? "氏名欄" : ((no % 2 == 0) ? "項目種類" : "項目名") + (no / 2), btn項目);
            }
            this.AddRow("", new Label { Text = "データ項目" }, new Label { Text = "タイトル" }, new Label { Text = "基準値テキスト" });
            foreach (cls追加健診項目 item in this.追加健診項目)
            {
                cls追加健診項目 項目 = item;
                Button btn項目 = new Button { Text = 表示文字(項目.データ種別, 項目.テキスト, 項目.データ項目), AutoSize = true };
                btn項目.Click += (s, e) =>
                {
                    frm列名選択 frm = this.Open列名選択(項目.行番号, 項目.データ種別, 項目.テキスト, 項目.データ項目, 項目.カテゴリ, 項目.データindex);
                    if (frm != null)
                    {
                        項目.データ種別 = frm.mmデータ種別;
                        項目.テキスト = frm.mmテキスト;
                        if (frm.mmデータ種別 == 3)
                        {
                            項目.データ項目 = frm.mm列名;
                            項目.カテゴリ = frm.mmXカテゴリ選択行番号;
                            項目.データindex = frm.mmXデータ選択行番号;
                        }
                    }
                    btn項目.Text = 表示文字(項目.データ種別, 項目.テキスト, 項目.データ項目);
                };
                TextBox タイトル = new TextBox { Text = 項目.タイトル };
                TextBox 基準値 = new TextBox { Text = 項目.基準値テキスト };
                this.textタイトル.Add(タイトル);
                this.text基準値.Add(基準値);
                this.AddRow("追加健診項目" + 項目.行番号, btn項目, タイトル, 基準値);
            }
            this.cmdSetting.Text = "設定";
            this.cmdSetting.Click += new EventHandler(this.cmdSetting_Click);
            this.cmdCancel.Text = "キャンセル";
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            this.AddRow("", this.cmdSetting, this.cmdCancel);
            this.Controls.Add(this.panel1);
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "帳票印刷詳細";
        }

        private void AddRow(string title, params Control[] controls)
        {
            // RowCount++ hands back the old count as the row to fill, so lines appear in the order
            // AddRow is called.
            int row = this.panel1.RowCount++;
            this.panel1.Controls.Add(new Label { Text = title, AutoSize = true }, 0, row);
            for (int i = 0; i < controls.Length; i++)
            {
                this.panel1.Controls.Add(controls[i], i + 1, row);
            }
        }

        /// <summary>
        /// データ種別 1 は "(空白)"、2 はテキスト、3 は列名を示す。
        /// </summary>
        private static string 表示文字(int データ種別, string テキスト, string データ項目)
        {
            return (データ種別 == 2) ? テキスト : (データ種別 == 3) ? データ項目 : "(空白)";
        }

        /// <summary>
        /// 列名選択の画面を開き、OK なら画面 (選んだ種別、テキスト、列) を返す。取り消しなら null。
        /// </summary>
        private frm列名選択 Open列名選択(int no, int データ種別, string テキスト, string データ項目, int カテゴリ, int データindex)
        {
            frm列名選択 frm = new frm列名選択
            {
                mm団体ID = mm40Database.sqlCInt(this.団体番号),
                mm設定画面種別 = no,
                mmデータ種別 = データ種別,
                mmテキスト = テキスト,
                mm列名 = データ項目,
                mmXカテゴリ選択行番号 = カテゴリ,
                mmXデータ選択行番号 = データindex
            };
            // The dialog is modal, and only OK returns the form so the caller can read the chosen
            // values from it.
            return (frm.ShowDialog() == DialogResult.OK) ? frm : null;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// 追加表示項目、追加健診項目の順に保存する。保存が失敗したら (文字数) 画面は開いたまま。
        /// </summary>
        private void cmdSetting_Click(object sender, EventArgs e)
        {
            // Display items are saved with whatever their buttons already set; nothing is copied
            // from text boxes for them.
            foreach (cls追加表示項目 item in this.追加表示項目)
            {
                if (!item.UpdateData())
                {
                    return;
                }
            }
            for (int i = 0; i < this.追加健診項目.Count; i++)
            {
                // Index i matches because the text box lists were filled in the same order as
                // 追加健診項目.
                this.追加健診項目[i].タイトル = this.textタイトル[i].Text;
                this.追加健診項目[i].基準値テキスト = this.text基準値[i].Text;
                if (!this.追加健診項目[i].UpdateData())
                {
                    // Items written before the failure stay written, and the ones after it are
                    // skipped.
                    return;
                }
            }
            base.Close();
        }
    }
}
