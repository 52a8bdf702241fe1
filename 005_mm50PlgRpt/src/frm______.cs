/*
 * Loads one group's list header settings and its three additional checkup items when the dialog is
 * built, and copies their values into the controls. The user can pick each item's data through the
 * column-selection dialog, and OK writes the control values back and saves them. The header object
 * and the three item objects are created once in the constructor and kept as fields, so the pick
 * dialog and the save handler work on the same instances. A pick changes an item at once, while
 * titles and reference texts are copied onto the items only on save.
 */
namespace mm50PlgRpt経年表
{
    using mm50simple;
    using mm60report列名選択;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// 経年結果一覧の設定画面: 一覧設定HDR (表題、フッター、個人番号記号、氏名、治療中表示設定) と
    /// 追加健診項目 1～3 (データ項目、タイトル、基準値テキスト) を団体ごとに表示し保存する。
    /// </summary>
    public class frm項目設定表示 : Form
    {
        private string 団体番号;
        private cls一覧設定HDR hdrItem;
        /// <summary>
        /// Slot i of addItem, text追加項目, textタイトル and text基準値 always refers to the same item, which
        /// has item number i + 1.
        /// </summary>
        private cls追加健診項目[] addItem = new cls追加健診項目[3];
        private Label labelTitle_;
        private TextBox text表題;
        private TextBox textフッター;
        private ComboBox combo番号;
        private uc住所と氏名欄 uc住所と氏名欄1;
        private NumericUpDown num治療中表示設定;
        private TextBox[] text追加項目 = new TextBox[3];
        private TextBox[] textタイトル = new TextBox[3];
        private TextBox[] text基準値 = new TextBox[3];
        private Button cmdSetting;
        private Button cmdCancel;

        public frm項目設定表示(string gid)
        {
            this.InitializeComponent();
            this.団体番号 = gid;
            this.hdrItem = new cls一覧設定HDR(gid);
            this.text表題.Text = this.hdrItem.表題;
            this.textフッター.Text = this.hdrItem.フッター;
            // The combo holds three symbols, so a stored value of 1 to 3 maps to index 0 to 2. Any
            // other value, such as 0 or 5, shows index 0, and saving then stores it as 1.
            this.combo番号.SelectedIndex = (this.hdrItem.個人番号記号 >= 1 && this.hdrItem.個人番号記号 <= 3) ? this.hdrItem.個人番号記号 - 1 : 0;
            this.uc住所と氏名欄1.mm氏名欄 = this.hdrItem.氏名表示設定;
            this.num治療中表示設定.Value = this.hdrItem.治療中表示設定;
            for (int i = 0; i < 3; i++)
            {
                this.addItem[i] = new cls追加健診項目(gid, i + 1);
                // Show追加項目 reads addItem[i], so the item has to be created on the line above
                // first.
                this.Show追加項目(i);
                this.textタイトル[i].Text = this.addItem[i].タイトル;
                this.text基準値[i].Text = this.addItem[i].基準値テキスト;
            }
        }

        private void InitializeComponent()
        {
            this.labelTitle_ = new Label { Text = "「経年結果一覧」の設定", Location = new System.Drawing.Point(12, 9), Size = new System.Drawing.Size(500, 20) };
            this.text表題 = new TextBox { Name = "text表題", Location = new System.Drawing.Point(130, 40), Size = new System.Drawing.Size(380, 20) };
            this.textフッター = new TextBox { Name = "textフッター", Location = new System.Drawing.Point(130, 66), Size = new System.Drawing.Size(380, 20) };
            this.combo番号 = new ComboBox { Name = "combo番号", DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(130, 92), Size = new System.Drawing.Size(80, 20) };
            this.combo番号.Items.AddRange(new object[] { "No.", "〒", "℡" });
            this.uc住所と氏名欄1 = new uc住所と氏名欄 { Name = "uc住所と氏名欄1", Location = new System.Drawing.Point(130, 118), Size = new System.Drawing.Size(150, 22) };
            this.num治療中表示設定 = new NumericUpDown { Name = "num治療中表示設定", Location = new System.Drawing.Point(130, 146), Size = new System.Drawing.Size(80, 20) };
            this.Controls.AddRange(new Control[] { this.labelTitle_, this.text表題, this.textフッター, this.combo番号, this.uc住所と氏名欄1, this.num治療中表示設定,
                new Label { Text = "表題", Location = new System.Drawing.Point(12, 43), AutoSize = true },
                new Label { Text = "フッター", Location = new System.Drawing.Point(12, 69), AutoSize = true },
                new Label { Text = "個人番号記号", Location = new System.Drawing.Point(12, 95), AutoSize = true },
                new Label { Text = "氏名表示設定", Location = new System.Drawing.Point(12, 121), AutoSize = true },
                new Label { Text = "治療中表示設定", Location = new System.Drawing.Point(12, 148), AutoSize = true },
                new Label { Text = "追加健診項目", Location = new System.Drawing.Point(12, 180), AutoSize = true },
                new Label { Text = "タイトル", Location = new System.Drawing.Point(250, 180), AutoSize = true },
                new Label { Text = "基準値テキスト", Location = new System.Drawing.Point(400, 180), AutoSize = true } });
            for (int i = 0; i < 3; i++)
            {
                int no = i;
                int top = 200 + i * 28;
                this.text追加項目[i] = new TextBox { Name = "text追加項目" + (i + 1), ReadOnly = true, Location = new System.Drawing.Point(12, top), Size = new System.Drawing.Size(200, 20) };
                Button btn = new Button { Name = "btn追加項目" + (i + 1), Text = "▼", Location = new System.Drawing.Point(214, top), Size = new System.Drawing.Size(30, 20) };
                btn.Click += (s, e) => this.Open列名選択(no);
                this.textタイトル[i] = new TextBox { Name = "textタイトル" + (i + 1), Location = new System.Drawing.Point(250, top), Size = new System.Drawing.Size(140, 20) };
                this.text基準値[i] = new TextBox { Name = "text基準値" + (i + 1), Location = new System.Drawing.Point(400, top), Size = new System.Drawing.Size(200, 20) };
                this.Controls.AddRange(new Control[] { this.text追加項目[i], btn, this.textタイトル[i], this.text基準値[i] });
            }
            this.cmdSetting = new Button { Name = "cmdSetting", Text = "OK", Location = new System.Drawing.Point(420, 300), Size = new System.Drawing.Size(90, 28) };
            this.cmdCancel = new Button { Name = "cmdCancel", Text = "キャンセル", Location = new System.Drawing.Point(515, 300), Size = new System.Drawing.Size(90, 28) };
            this.cmdSetting.Click += new System.EventHandler(this.cmdSetting_Click);
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            this.Controls.AddRange(new Control[] { this.cmdSetting, this.cmdCancel });
            this.ClientSize = new System.Drawing.Size(620, 340);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm項目設定表示";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "帳票印刷詳細";
        }

        /// <summary>
        /// データ種別 1 は "(空白)"、2 はテキスト、3 は列名を表示する。
        /// </summary>
        private void Show追加項目(int i)
        {
            cls追加健診項目 item = this.addItem[i];
            // For example, type 2 with テキスト "A" shows "A", and type 3 shows the column name in
            // データ項目. Type 1 and any other value show "(空白)".
            this.text追加項目[i].Text = (item.データ種別 == 2) ? item.テキスト : (item.データ種別 == 3) ? item.データ項目 : "(空白)";
        }

        private void Open列名選択(int i)
        {
            cls追加健診項目 item = this.addItem[i];
            // The dialog opens on the item's current type, text, column and selected rows, so
            // reopening it keeps the earlier choice.
            frm列名選択 frm = new frm列名選択
            {
                mm団体ID = mm40Database.sqlCInt(団体番号),
                mm設定画面種別 = i + 1,
                mmデータ種別 = item.データ種別,
                mmテキスト = item.テキスト,
                mm列名 = item.データ項目,
                mmXカテゴリ選択行番号 = item.カテゴリ,
                mmXデータ選択行番号 = item.データindex
            };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                item.データ種別 = frm.mmデータ種別;
                item.テキスト = frm.mmテキスト;
                // The column, category and data index are replaced only when type 3 is chosen. For
                // types 1 and 2 the earlier column values stay on the item.
                if (frm.mmデータ種別 == 3)
                {
                    item.データ項目 = frm.mm列名;
                    item.カテゴリ = frm.mmXカテゴリ選択行番号;
                    item.データindex = frm.mmXデータ選択行番号;
                }
            }
            // This also runs when the dialog is cancelled, and then redisplays the unchanged item.
            this.Show追加項目(i);
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// HDR を保存し、追加健診項目を順に保存する。文字数の超過で保存できなければ画面を閉じない。
        /// </summary>
        private void cmdSetting_Click(object sender, EventArgs e)
        {
            this.hdrItem.表題 = this.text表題.Text;
            this.hdrItem.フッター = this.textフッター.Text;
            // This reverses the constructor's mapping, so index 0 to 2 is stored as 1 to 3.
            this.hdrItem.個人番号記号 = this.combo番号.SelectedIndex + 1;
            this.hdrItem.氏名表示設定 = this.uc住所と氏名欄1.mm氏名欄;
            this.hdrItem.治療中表示設定 = (int)this.num治療中表示設定.Value;
            // The header is saved before any item. If an item save fails later, the header and the
            // items before it stay saved.
            this.hdrItem.UpdateData();
            for (int i = 0; i < 3; i++)
            {
                this.addItem[i].タイトル = this.textタイトル[i].Text;
                this.addItem[i].基準値テキスト = this.text基準値[i].Text;
                if (!this.addItem[i].UpdateData())
                {
                    // Items after the failing one are not saved, and the dialog stays open so the
                    // user can shorten the text and press OK again.
                    return;
                }
            }
            base.Close();
        }
    }
}
