/*
 * Dialog where the user picks which data columns identify one person for the group in mmActive団体,
 * then saves that choice. On load it shows the current setting through mm個人識別.sql列名 and fills the
 * custom checklist. On OK it builds a '+'-joined key string from the chosen radio button, or from
 * the checked items when その他 is chosen. It then asks for confirmation, saves the keys with
 * mm個人識別.setKeys and rebuilds the views. mmStatus tells the caller whether saving succeeded.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using mm50simple;
using static mm50simple.実行環境;

namespace mm50Tables {
    public class From個人識別項目 : Form {
        private Label label1;
        private RadioButton radio個人番号;
        private Panel panel1;
        private Label label4;
        private Label label3;
        private Label label2;
        private RadioButton radioレセプト;
        private RadioButton radioレセプト２;
        private RadioButton radio氏名カナ;
        private RadioButton radioその他;
        private Button bt設定;
        private Button btCancel;
        private CheckedListBox ck項目;
        private Label labelSql個人識別;
        private Label label5;
        private ToolTip toolTip1;
        private Panel panel2;
        private IContainer components = null;

        /// <summary>
        /// Reset to 0 on every load and set to 1 only after the keys are saved and the views
        /// rebuilt, so the caller can read it after the dialog closes.
        /// </summary>
        internal int mmStatus = 0;
        /// <summary>
        /// Must be set before the form is shown, because Load and the save button both pass it on.
        /// </summary>
        internal mm団体 mmActive団体 = null;

        public From個人識別項目() {
            this.InitializeComponent();
        }

        private void bt設定_Click(object sender, System.EventArgs e) {
            try {
                string s1 = "個人識別項目を変更すると、経年表と変化図、経年検索などに影響が出ます。\n\n変更するときは慎重に行ってください。";
                if (MessageBox.Show(s1, this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK) {
                    return;
                }
                // The order of names in keys matters, because setKeys uses it as the column order
                // of the index.
                string keys = "";
                if (this.radio個人番号.Checked) {
                    keys = "個人番号";
                } else if (this.radioレセプト.Checked) {
                    keys = "個人_被保険者証等番号+個人_性別+個人_生年月日";
                } else if (this.radioレセプト２.Checked) {
                    keys = "個人_被保険者証等番号+個人_性別+個人_生年月日+個人_家族コード";
                } else if (this.radio氏名カナ.Checked) {
                    keys = "個人_名前カナ+個人_生年月日";
                } else {
                    // Items come in list order, each prefixed with '+', so checking 個人_性別 and
                    // 個人_生年月日 gives "+個人_性別+個人_生年月日".
                    foreach (string s2 in ck項目.CheckedItems) {
                        keys = keys + "+" + s2;
                    }
                    // Drops the leading '+'. When nothing is checked, keys stays "" and the next
                    // check throws.
                    if (keys.Length >= 2) {
                        keys = keys.Substring(1);
                    }
                }
                // The catch shows this message and the form stays open, so the user can pick
                // again.
                if(keys == "") { throw new System.ApplicationException("個人識別項目が選ばれていません。"); }
                System.Diagnostics.Debug.WriteLine("#個人識別項目 " + keys);
                mm個人識別.setKeys(this.mmActive団体,keys);
                // Runs only if setKeys did not throw, so a failed save leaves the views untouched.
                Program.doReCreate個人識別Views(this.mmActive団体);
                MessageBox.Show("個人識別項目を設定しました。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.mmStatus = 1;
                this.Close();
            } catch(System.Exception ext) {
                MessageBox.Show(ext.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btCancel_Click(object sender, System.EventArgs e) {
            Close();
        }

        private void radioその他_CheckedChanged(object sender, System.EventArgs e) {
            // The checklist can be seen only while その他 is selected; its checks are read only in
            // that branch.
            ck項目.Visible = radioその他.Checked;
        }

        private void From個人識別項目_Load(object sender, System.EventArgs e) {
            this.BackColor = 色設定.rz20テーマ色(1);

            this.mmStatus = 0;
            {
                labelSql個人識別.Text = mm50simple.mm個人識別.sql列名(mmActive団体,"");
                this.ck項目.Visible = false;
                this.xShowList();
            }
        }
        private void xShowList() {
            List<string> l項目 = new List<string>() {
                "個人番号",
                "個人_名前漢字",
                "個人_名前カナ",
                "個人_性別",
                "個人_生年月日",
                "個人_保険者番号",
                "個人_被保険者証等記号",
                "個人_被保険者証等番号",
                "個人_家族コード",
                "個人_分類１",
                "個人_分類２",
                "個人_分類３",
            "個人_整理用番号１",
            "個人_整理用番号２"
            };

            foreach (string s in l項目) {
                ck項目.Items.Add(s);
            };
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
            this.label1 = new Label();
            this.radio個人番号 = new RadioButton();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.ck項目 = new CheckedListBox();
            this.radioその他 = new RadioButton();
            this.radioレセプト = new RadioButton();
            this.radioレセプト２ = new RadioButton();
            this.radio氏名カナ = new RadioButton();
            this.bt設定 = new Button();
            this.btCancel = new Button();
            this.label5 = new Label();
            this.labelSql個人識別 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.panel2 = new Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(252, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "個人を識別するデータ項目を設定します。";
            // 
            // radio個人番号
            // 
            this.radio個人番号.AutoSize = true;
            this.radio個人番号.Checked = true;
            this.radio個人番号.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.radio個人番号.Location = new Point(8, 8);
            this.radio個人番号.Name = "radio個人番号";
            this.radio個人番号.Size = new Size(169, 23);
            this.radio個人番号.TabIndex = 1;
            this.radio個人番号.TabStop = true;
            this.radio個人番号.Text = "個人番号（推奨）";
            this.radio個人番号.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(255, 255, 192);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new Point(432, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(192, 136);
            this.panel1.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new Point(8, 88);
            this.label4.Name = "label4";
            this.label4.Size = new Size(176, 40);
            this.label4.TabIndex = 2;
            this.label4.Text = "変更するときは慎重に行ってください。\r\n";
            // 
            // label3
            // 
            this.label3.Location = new Point(8, 32);
            this.label3.Name = "label3";
            this.label3.Size = new Size(176, 48);
            this.label3.TabIndex = 1;
            this.label3.Text = "個人識別項目を変更すると、経年表と変化図、経年検索などに影響が出ます。\r\n\r\n";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "ご注意";
            // 
            // ck項目
            // 
            this.ck項目.CheckOnClick = true;
            this.ck項目.FormattingEnabled = true;
            this.ck項目.Location = new Point(24, 160);
            this.ck項目.Name = "ck項目";
            this.ck項目.Size = new Size(240, 106);
            this.ck項目.TabIndex = 6;
            // 
            // radioその他
            // 
            this.radioその他.AutoSize = true;
            this.radioその他.Location = new Point(8, 136);
            this.radioその他.Name = "radioその他";
            this.radioその他.Size = new Size(63, 19);
            this.radioその他.TabIndex = 1;
            this.radioその他.Text = "その他";
            this.radioその他.UseVisualStyleBackColor = true;
            this.radioその他.CheckedChanged += new System.EventHandler(this.radioその他_CheckedChanged);
            // 
            // radioレセプト
            // 
            this.radioレセプト.AutoSize = true;
            this.radioレセプト.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioレセプト.Location = new Point(8, 40);
            this.radioレセプト.Name = "radioレセプト";
            this.radioレセプト.Size = new Size(266, 20);
            this.radioレセプト.TabIndex = 1;
            this.radioレセプト.Text = "被保険者証番号＋性別＋生年月日";
            this.toolTip1.SetToolTip(this.radioレセプト, "レセプトの個人識別でも使用されるデータ項目です。同性の双子は区別できません。");
            this.radioレセプト.UseVisualStyleBackColor = true;
            // 
            // radioレセプト２
            // 
            this.radioレセプト２.AutoSize = true;
            this.radioレセプト２.Location = new Point(8, 72);
            this.radioレセプト２.Name = "radioレセプト２";
            this.radioレセプト２.Size = new Size(328, 19);
            this.radioレセプト２.TabIndex = 1;
            this.radioレセプト２.Text = "被保険者証番号＋性別＋生年月日＋家族コード";
            this.toolTip1.SetToolTip(this.radioレセプト２, "同性の双子も区別できますがデータを揃えるのが大変です。");
            this.radioレセプト２.UseVisualStyleBackColor = true;
            // 
            // radio氏名カナ
            // 
            this.radio氏名カナ.AutoSize = true;
            this.radio氏名カナ.Location = new Point(8, 104);
            this.radio氏名カナ.Name = "radio氏名カナ";
            this.radio氏名カナ.Size = new Size(153, 19);
            this.radio氏名カナ.TabIndex = 4;
            this.radio氏名カナ.Text = "氏名カナ＋生年月日";
            this.toolTip1.SetToolTip(this.radio氏名カナ, "「氏名」は空白文字が混じると同じ人と識別されないことがあります。");
            this.radio氏名カナ.UseVisualStyleBackColor = true;
            // 
            // bt設定
            // 
            this.bt設定.Location = new Point(424, 320);
            this.bt設定.Name = "bt設定";
            this.bt設定.Size = new Size(96, 40);
            this.bt設定.TabIndex = 2;
            this.bt設定.Text = "設定する";
            this.bt設定.UseVisualStyleBackColor = true;
            this.bt設定.Click += new System.EventHandler(this.bt設定_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new Point(528, 320);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new Size(96, 40);
            this.btCancel.TabIndex = 0;
            this.btCancel.Text = "キャンセル";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new Point(440, 200);
            this.label5.Name = "label5";
            this.label5.Size = new Size(84, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "現在の設定";
            // 
            // labelSql個人識別
            // 
            this.labelSql個人識別.Location = new Point(440, 216);
            this.labelSql個人識別.Name = "labelSql個人識別";
            this.labelSql個人識別.Size = new Size(184, 72);
            this.labelSql個人識別.TabIndex = 8;
            this.labelSql個人識別.Text = "（SQL）";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radio個人番号);
            this.panel2.Controls.Add(this.radio氏名カナ);
            this.panel2.Controls.Add(this.ck項目);
            this.panel2.Controls.Add(this.radioレセプト２);
            this.panel2.Controls.Add(this.radioその他);
            this.panel2.Controls.Add(this.radioレセプト);
            this.panel2.Location = new Point(8, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(400, 280);
            this.panel2.TabIndex = 6;
            // 
            // From個人識別項目
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(634, 372);
            this.Controls.Add(this.labelSql個人識別);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt設定);
            this.Controls.Add(this.label1);
            this.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "From個人識別項目";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "個人識別項目";
            this.Load += new System.EventHandler(this.From個人識別項目_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
