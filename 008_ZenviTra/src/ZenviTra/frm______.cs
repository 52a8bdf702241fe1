/*
 * A Windows form that loads one group's list-header settings and its extra checkup rows, shows
 * them in a four-column table, and writes the edits back. The constructor fills the header object
 * and the row list before it builds any controls, because the layout reads the combo choices from
 * the header and makes one button and two text boxes per row. Each row button changes its row
 * object straight away through the column picker. Titles and reference texts stay in the text
 * boxes until the save button copies them over by index. Cancel closes the form without calling
 * UpdateData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mm50simple;
using mm60report列名選択;

namespace ZenviTra
{
    /// <summary>
    /// 健診経年結果一覧（腎）の設定: 一覧設定HDR (治療中表示、個人番号記号、氏名欄、表題、フッター) と、
    /// 追加健診項目 1～3、心電図・眼底 11～13 の行 (データ項目、タイトル、基準値テキスト)。
    /// </summary>
    public class frm項目設定表示 : Form
    {
        private string 団体番号;
        private cls一覧設定HDR hdrItem;
        /// <summary>
        /// Rows 1 to 3 come first, then the ECG and fundus rows from cls個人経年. This order must match
        /// textタイトル and text基準値 index for index.
        /// </summary>
        private List<cls追加健診項目> 追加健診項目 = new List<cls追加健診項目>();
        private List<TextBox> textタイトル = new List<TextBox>();
        private List<TextBox> text基準値 = new List<TextBox>();
        private TableLayoutPanel panel1 = new TableLayoutPanel();
        private CheckBox check治療中 = new CheckBox();
        private ComboBox combo番号 = new ComboBox();
        private uc住所と氏名欄 uc住所と氏名欄1 = new uc住所と氏名欄();
        private TextBox text表題 = new TextBox();
        private TextBox textフッター = new TextBox();
        private Button cmdSetting = new Button();
        private Button cmdCancel = new Button();

        public frm項目設定表示(string gid)
        {
            this.団体番号 = gid;
            this.hdrItem = new cls一覧設定HDR(gid);
            for (int i = 1; i <= 3; i++)
            {
                this.追加健診項目.Add(new cls追加健診項目(gid, i));
            }
            // 心電図・眼底の行は印刷と同じく cls個人経年 が用意する (ないときは既定の項目で作る)
            cls個人経年 経年 = new cls個人経年();
            経年.追加印字情報取得(gid);
            foreach (cls追加健診項目 item in 経年.心電図眼底項目)
            {
                this.追加健診項目.Add(item);
            }
            // This must run after the header and the rows are loaded, because the layout reads the
            // combo items from the header and builds one line per row.
            this.InitializeComponent();
            // The box is ticked only when the stored setting equals the show value, so any other
            // stored value leaves it clear.
            this.check治療中.Checked = (this.hdrItem.治療中表示設定 == this.hdrItem.p_治療中表示);
            // The stored number is used as a position in the p_個人番号記号 items added during layout,
            // so it must fall inside that array.
            this.combo番号.SelectedIndex = this.hdrItem.個人番号記号;
            this.uc住所と氏名欄1.mm氏名欄 = this.hdrItem.氏名表示設定;
            this.text表題.Text = this.hdrItem.表題;
            this.textフッター.Text = this.hdrItem.フッター;
        }

        /// <summary>
        /// Lines go into the table in call order because AddRow appends. Each loop pass keeps its
        /// own row in 項目, so a button's handler updates that same object and refreshes its caption
        /// after the dialog closes.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.AutoScroll = true;
            this.panel1.ColumnCount = 4;
            this.check治療中.Text = "治療中欄を表示する";
            this.check治療中.AutoSize = true;
            this.uc住所と氏名欄1.Height = 24;
            this.combo番号.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combo番号.Items.AddRange(this.hdrItem.p_個人番号記号);
            this.AddRow("治療中表示", this.check治療中);
            this.AddRow("個人番号記号", this.combo番号);
            this.AddRow("氏名欄", this.uc住所と氏名欄1);
            this.AddRow("表題", this.text表題);
            this.AddRow("フッター", this.textフッター);
            this.AddRow("", new Label { Text = "データ項目" }, new Label { Text = "タイトル" }, new Label { Text = "基準値テキスト" });
            foreach (cls追加健診項目 item in this.追加健診項目)
            {
                cls追加健診項目 項目 = item;
                Button btn項目 = new Button { Text = 表示文字(項目), AutoSize = true };
                btn項目.Click += (s, e) => { this.Open列名選択(項目); btn項目.Text = 表示文字(項目); };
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
            // RowCount++ returns the old count, so the first call fills row 0 and each later call
            // takes the next free row. Column 0 always holds the caption, and the controls fill
            // columns 1 onward.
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
        private static string 表示文字(cls追加健診項目 item)
        {
            // For example, a row whose データ種別 is 3 shows its column name on the button, while 1 or
            // any value other than 2 or 3 shows the placeholder.
            return (item.データ種別 == 2) ? item.テキスト : (item.データ種別 == 3) ? item.データ項目 : "(空白)";
        }

        private void Open列名選択(cls追加健診項目 item)
        {
            // The picker opens set to the row's current choice, with the row number passed as the
            // screen kind. If it is cancelled, the row is left as it was.
            frm列名選択 frm = new frm列名選択
            {
                mm団体ID = mm40Database.sqlCInt(this.団体番号),
                mm設定画面種別 = item.行番号,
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
                // 列、カテゴリ、index は種別 3 のときだけ写す
                if (frm.mmデータ種別 == 3)
                {
                    item.データ項目 = frm.mm列名;
                    item.カテゴリ = frm.mmXカテゴリ選択行番号;
                    item.データindex = frm.mmXデータ選択行番号;
                }
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// ヘッダーを保存してから各行を保存する。行の保存が失敗したら (文字数) 画面は開いたまま。
        /// </summary>
        private void cmdSetting_Click(object sender, EventArgs e)
        {
            // The header is written before any row, so if a row later fails to save, the header
            // change is already stored.
            this.hdrItem.治療中表示設定 = this.check治療中.Checked ? this.hdrItem.p_治療中表示 : this.hdrItem.p_治療中非表示;
            this.hdrItem.個人番号記号 = this.combo番号.SelectedIndex;
            this.hdrItem.氏名表示設定 = this.uc住所と氏名欄1.mm氏名欄;
            this.hdrItem.表題 = this.text表題.Text;
            this.hdrItem.フッター = this.textフッター.Text;
            this.hdrItem.UpdateData();
            for (int i = 0; i < this.追加健診項目.Count; i++)
            {
                // Index i lines up with the text box lists because both were filled by the same
                // loop over 追加健診項目.
                this.追加健診項目[i].タイトル = this.textタイトル[i].Text;
                this.追加健診項目[i].基準値テキスト = this.text基準値[i].Text;
                if (!this.追加健診項目[i].UpdateData())
                {
                    // Rows before the failing one are already written, and the rows after it are
                    // not attempted.
                    return;
                }
            }
            base.Close();
        }
    }
}
