using mm50simple;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace mm70Plg判定.mm色付けルール
{
    /// <summary>
    /// Shows one colouring rule: its name, its items and each item's conditions (operator, value,
    /// risk). Edits go to a copy; OK adds it (isNew) or updates the original through mm管理. Without
    /// mm管理, or for the standard rule, the dialog only shows the rule.
    /// </summary>
    class Form色付けルール : Form
    {
        internal mm団体 mmActive団体;
        internal mm70色付けルール mmActive項目 { get; set; }
        internal mmマイ色付けルール管理 mm管理 { get; set; }
        internal bool isNew { get; set; }

        private TextBox textName = new TextBox();
        private ListBox list項目 = new ListBox();
        private FlowLayoutPanel panel条件 = new FlowLayoutPanel();
        private Button bt条件追加 = new Button();
        private Button btOk = new Button();
        private Button btCancel = new Button();

        private mm70色付けルール x編集;
        private mm70色付け項目 x項目;

        private bool isReadOnly => mm管理 == null || mmActive項目.種別 == mm種別_e.標準;

        public Form色付けルール()
        {
            Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            ClientSize = new Size(640, 480);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "色付けルール";

            textName.SetBounds(80, 8, 400, 27);
            list項目.SetBounds(8, 48, 240, 376);
            panel条件.SetBounds(256, 48, 376, 328);
            panel条件.FlowDirection = FlowDirection.TopDown;
            panel条件.WrapContents = false;
            panel条件.AutoScroll = true;
            bt条件追加.SetBounds(256, 384, 160, 40);
            bt条件追加.Text = "条件を追加";
            btOk.SetBounds(448, 432, 88, 40);
            btOk.Text = "OK";
            btCancel.SetBounds(544, 432, 88, 40);
            btCancel.Text = "キャンセル";
            btCancel.DialogResult = DialogResult.Cancel;
            CancelButton = btCancel;
            Controls.Add(new Label { Text = "名前", Location = new Point(8, 12), AutoSize = true });
            Controls.AddRange(new Control[] { textName, list項目, panel条件, bt条件追加, btOk, btCancel });

            Load += Form色付けルール_Load;
            list項目.SelectedIndexChanged += list項目_SelectedIndexChanged;
            bt条件追加.Click += (s, e) => doAdd条件(">=", "", 4);
            btOk.Click += btOk_Click;
        }

        private void Form色付けルール_Load(object sender, EventArgs e)
        {
            Icon = 実行環境.AppIcon;
            BackColor = 実行環境.色設定.rz20テーマ色(1);

            x編集 = new mm70色付けルール(mmActive項目.Name, mmActive項目);
            textName.Text = x編集.Name;
            // The name is the file name, so an existing rule is renamed only from the list.
            textName.ReadOnly = isReadOnly || !isNew;
            bt条件追加.Enabled = !isReadOnly;
            btOk.Enabled = !isReadOnly;

            list項目.DisplayMember = "Title";
            list項目.DataSource = x編集.項目一覧;
        }

        /// <summary>
        /// The shown conditions are taken back into their item before another item is shown. A
        /// value that is not a number keeps the current item selected.
        /// </summary>
        private void list項目_SelectedIndexChanged(object sender, EventArgs e)
        {
            var itm = list項目.SelectedItem as mm70色付け項目;
            if (itm == null || itm == x項目)
            {
                return;
            }
            try
            {
                doSave条件();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                list項目.SelectedItem = x項目;
                return;
            }

            x項目 = itm;
            panel条件.Controls.Clear();
            foreach (var cn in itm.lst条件)
            {
                doAdd条件(cn.op, Convert.ToString(cn.v, CultureInfo.InvariantCulture), cn.Risk);
            }
        }

        /// <summary>
        /// One row per condition: operator, value, risk (uc危険因子色) and a delete button, in this
        /// order, which doSave条件 relies on.
        /// </summary>
        private void doAdd条件(string op, string v, int risk)
        {
            var row = new Panel { Size = new Size(352, 60), Enabled = !isReadOnly };
            var comboOp = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(0, 12), Width = 64 };
            comboOp.Items.AddRange(new object[] { ">=", "<" });
            comboOp.SelectedItem = op;
            var textV = new TextBox { Text = v, Location = new Point(72, 12), Width = 96 };
            var ucRisk = new uc危険因子色 { Location = new Point(176, 0) };
            var btDelete = new Button { Text = "削除", Location = new Point(288, 12), Size = new Size(64, 32) };
            btDelete.Click += (s, e) => panel条件.Controls.Remove(row);
            row.Controls.AddRange(new Control[] { comboOp, textV, ucRisk, btDelete });
            panel条件.Controls.Add(row);
            // The risk list is bound only once the control is on the form.
            ucRisk.mmSelectedRisk = risk;
        }

        private void doSave条件()
        {
            if (x項目 == null)
            {
                return;
            }
            var lst = new List<mm70色付け条件>();
            foreach (Control row in panel条件.Controls)
            {
                var s = row.Controls[1].Text.Trim();
                decimal v;
                if (!decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out v))
                {
                    throw new Exception(string.Format("「{0}」の値「{1}」は数値ではありません。", x項目.Title, s));
                }
                lst.Add(new mm70色付け条件((string)((ComboBox)row.Controls[0]).SelectedItem, v, ((uc危険因子色)row.Controls[2]).mmSelectedRisk));
            }
            x項目.lst条件 = lst;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                doSave条件();
                x編集.Name = textName.Text.Trim();
                if (x編集.Name == "")
                {
                    throw new Exception("名前を入力してください。");
                }

                if (isNew)
                {
                    mm管理.doAdd(x編集);
                    mmActive項目 = x編集;
                }
                else
                {
                    // Saved under the original's name; the original takes over the edited items.
                    mm管理.doUpdate(mmActive項目, x編集);
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
