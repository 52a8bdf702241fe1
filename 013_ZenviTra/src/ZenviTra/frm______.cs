/*
 * Shows a group's report print settings in a modal dialog, lets the user change them, and writes
 * them back when OK is pressed. The constructor builds one header object, five extra-item objects
 * for slots 1 to 5, and reads a separate slot-10 item for the line-break flag. The picker buttons
 * change the shared item objects in place, so any choice made before OK is what gets saved. OK
 * saves the header, then the five items, then the line-break flag, and closes the form only if
 * each step reports success.
 */
namespace ZenviTra
{
    using mm50simple;
    using static mm50simple.実行環境;
    using mm60report列名選択;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frm項目設定表示 : Form
    {
        /// <summary>
        /// Parallel lists: entry i of 追加印字項目 is shown in TextBox i of 追加印字部品1, so both must keep
        /// the same order and the same count of five.
        /// </summary>
        private ArrayList 追加印字項目 = new ArrayList();
        private ArrayList 追加印字部品1 = new ArrayList();
        private string 団体番号;
        private cls一覧設定HDR hdrItem;
        private cls追加表示項目 addItem1;
        private cls追加表示項目 addItem2;
        private cls追加表示項目 addItem3;
        private cls追加表示項目 addItem4;
        private cls追加表示項目 addItem5;
        private cls追加表示項目 checkCR;
        private bool initFlag = true;
        private cls設定情報登録 設定情報登録 = new cls設定情報登録();
        private IContainer components = null;
        private uc住所と氏名欄 uc住所と氏名欄1;
        private TabControl tabControl1;
        private TabPage tabPage3;
        private TextBox text追加印字1;
        private ComboBox combo番号;
        private Panel panel1;
        private Label label31;
        private Button btn住所4;
        private TextBox text追加印字5;
        private Button btn住所3;
        private TextBox text追加印字4;
        private Button btn住所2;
        private TextBox text追加印字3;
        private Button btn個人番号;
        private Button btn住所1;
        private TextBox text追加印字2;
        private Label label26;
        private Label label24;
        private Label label25;
        private Label labelTitle_;
        private Button cmdSetting;
        private Button cmdCancel;
        private CheckBox check改行;
        private Panel FrameLeftSide;
        private Label label1;

        public frm項目設定表示(string gid)
        {
            this.InitializeComponent();
            // The settings table for the group is prepared before any setting object for the same
            // group id is constructed.
            this.設定情報登録.makeSettingTable(gid);
            this.団体番号 = gid;
            this.hdrItem = new cls一覧設定HDR(this.団体番号);
            this.addItem1 = new cls追加表示項目(this.団体番号, 1);
            this.addItem2 = new cls追加表示項目(this.団体番号, 2);
            this.addItem3 = new cls追加表示項目(this.団体番号, 3);
            this.addItem4 = new cls追加表示項目(this.団体番号, 4);
            this.addItem5 = new cls追加表示項目(this.団体番号, 5);
            this.追加印字項目.Add(this.addItem1);
            this.追加印字項目.Add(this.addItem2);
            this.追加印字項目.Add(this.addItem3);
            this.追加印字項目.Add(this.addItem4);
            this.追加印字項目.Add(this.addItem5);
            // The TextBoxes exist only after InitializeComponent, and their order must match
            // addItem1..addItem5.
            this.追加印字部品1.Add(this.text追加印字1);
            this.追加印字部品1.Add(this.text追加印字2);
            this.追加印字部品1.Add(this.text追加印字3);
            this.追加印字部品1.Add(this.text追加印字4);
            this.追加印字部品1.Add(this.text追加印字5);
            // The loaders run after both lists are filled, because Get追加住所ほか項目 indexes them
            // together.
            this.Get設定HDR();
            this.Get追加住所ほか項目();
            this.Get改行設定();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void cmdSetting_Click(object sender, EventArgs e)
        {
            // Set設定HDR returns true in every case, so the empty branch is never taken. A later
            // failure returns with the form still open, and the steps before it are already
            // written.
            if (!this.Set設定HDR())
            {
            }
            else
            {
                if (!this.Set追加表示項目())
                {
                    return;
                }
                if (!this.Set改行設定())
                {
                    return;
                }
                base.Close();
            }
        }

        private void btn個人番号_Click(object sender, EventArgs e)
        {
            // Each button passes its own screen type, 4 to 8, and its item. Afterwards the box
            // shows the item's テキスト, which is unchanged if the picker was cancelled.
            this.Open列名選択(4, this.addItem1);
            this.text追加印字1.Text = this.addItem1.テキスト;
        }

        private void btn住所1_Click(object sender, EventArgs e)
        {
            this.Open列名選択(5, this.addItem2);
            this.text追加印字2.Text = this.addItem2.テキスト;
        }

        private void btn住所2_Click(object sender, EventArgs e)
        {
            this.Open列名選択(6, this.addItem3);
            this.text追加印字3.Text = this.addItem3.テキスト;
        }

        private void btn住所3_Click(object sender, EventArgs e)
        {
            this.Open列名選択(7, this.addItem4);
            this.text追加印字4.Text = this.addItem4.テキスト;
        }

        private void btn住所4_Click(object sender, EventArgs e)
        {
            this.Open列名選択(8, this.addItem5);
            this.text追加印字5.Text = this.addItem5.テキスト;
        }

        private void Get改行設定()
        {
            // Slot 10 stores the flag as text. Only the exact string "改行する" checks the box, and
            // any other value unchecks it.
            cls追加表示項目 item = new cls追加表示項目(this.団体番号, 10);
            string テキスト = item.テキスト;
            if (テキスト.Equals("改行する"))
            {
                this.check改行.Checked = true;
            }
            else
            {
                this.check改行.Checked = false;
            }
        }

        private void Get追加住所ほか項目()
        {
            for (int i = 0; i < this.追加印字項目.Count; i++)
            {
                cls追加表示項目 addInfo = (cls追加表示項目)this.追加印字項目[i];
                TextBox box = (TextBox)this.追加印字部品1[i];
                // データ種別 1 shows the blank placeholder, 2 shows free text, and 3 shows the column
                // name. Any other value leaves the box as it was.
                if (addInfo.データ種別 == 1)
                {
                    box.Text = "(空白)";
                }
                else if (addInfo.データ種別 == 2)
                {
                    box.Text = addInfo.テキスト;
                }
                else if (addInfo.データ種別 == 3)
                {
                    box.Text = addInfo.データ項目;
                }
            }
        }

        private void Get設定HDR()
        {
            // 個人番号記号 is 1-based while the combo items are 0-based ("No.", "〒", "℡"), so a stored 2
            // selects "〒". A stored 0 clears the selection, and values below 0 or above 3 make
            // ComboBox throw.
            this.combo番号.SelectedIndex = this.hdrItem.個人番号記号 - 1;
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.text追加印字1 = new System.Windows.Forms.TextBox();
            this.combo番号 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.check改行 = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.btn住所4 = new System.Windows.Forms.Button();
            this.text追加印字5 = new System.Windows.Forms.TextBox();
            this.btn住所3 = new System.Windows.Forms.Button();
            this.text追加印字4 = new System.Windows.Forms.TextBox();
            this.btn住所2 = new System.Windows.Forms.Button();
            this.text追加印字3 = new System.Windows.Forms.TextBox();
            this.btn個人番号 = new System.Windows.Forms.Button();
            this.btn住所1 = new System.Windows.Forms.Button();
            this.text追加印字2 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labelTitle_ = new System.Windows.Forms.Label();
            this.cmdSetting = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.FrameLeftSide = new System.Windows.Forms.Panel();
            this.uc住所と氏名欄1 = new mm60report列名選択.uc住所と氏名欄();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.FrameLeftSide.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.tabControl1.Location = new System.Drawing.Point(3, 85);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(706, 366);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.tabPage3.Controls.Add(this.text追加印字1);
            this.tabPage3.Controls.Add(this.combo番号);
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(698, 336);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "個人情報";
            // 
            // text追加印字1
            // 
            this.text追加印字1.BackColor = System.Drawing.Color.White;
            this.text追加印字1.Location = new System.Drawing.Point(83, 73);
            this.text追加印字1.Name = "text追加印字1";
            this.text追加印字1.ReadOnly = true;
            this.text追加印字1.Size = new System.Drawing.Size(164, 23);
            this.text追加印字1.TabIndex = 9;
            // 
            // combo番号
            // 
            this.combo番号.FormattingEnabled = true;
            this.combo番号.Items.AddRange(new object[] {
            "No.",
            "〒",
            "℡"});
            this.combo番号.Location = new System.Drawing.Point(29, 73);
            this.combo番号.Name = "combo番号";
            this.combo番号.Size = new System.Drawing.Size(47, 24);
            this.combo番号.TabIndex = 8;
            this.combo番号.Text = "No.";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.uc住所と氏名欄1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.check改行);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.btn住所4);
            this.panel1.Controls.Add(this.text追加印字5);
            this.panel1.Controls.Add(this.btn住所3);
            this.panel1.Controls.Add(this.text追加印字4);
            this.panel1.Controls.Add(this.btn住所2);
            this.panel1.Controls.Add(this.text追加印字3);
            this.panel1.Controls.Add(this.btn個人番号);
            this.panel1.Controls.Add(this.btn住所1);
            this.panel1.Controls.Add(this.text追加印字2);
            this.panel1.Location = new System.Drawing.Point(23, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(373, 161);
            this.panel1.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(322, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 21;
            this.label1.Text = "改行";
            // 
            // check改行
            // 
            this.check改行.AutoSize = true;
            this.check改行.Checked = true;
            this.check改行.CheckState = System.Windows.Forms.CheckState.Checked;
            this.check改行.Location = new System.Drawing.Point(334, 60);
            this.check改行.Name = "check改行";
            this.check改行.Size = new System.Drawing.Size(15, 14);
            this.check改行.TabIndex = 20;
            this.check改行.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(252, 126);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(24, 16);
            this.label31.TabIndex = 12;
            this.label31.Text = "様";
            // 
            // btn住所4
            // 
            this.btn住所4.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btn住所4.Location = new System.Drawing.Point(307, 88);
            this.btn住所4.Name = "btn住所4";
            this.btn住所4.Size = new System.Drawing.Size(21, 25);
            this.btn住所4.TabIndex = 19;
            this.btn住所4.Text = "▼";
            this.btn住所4.UseVisualStyleBackColor = true;
            this.btn住所4.Click += new System.EventHandler(this.btn住所4_Click);
            // 
            // text追加印字5
            // 
            this.text追加印字5.BackColor = System.Drawing.Color.White;
            this.text追加印字5.Location = new System.Drawing.Point(167, 89);
            this.text追加印字5.Name = "text追加印字5";
            this.text追加印字5.ReadOnly = true;
            this.text追加印字5.Size = new System.Drawing.Size(137, 23);
            this.text追加印字5.TabIndex = 18;
            // 
            // btn住所3
            // 
            this.btn住所3.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btn住所3.Location = new System.Drawing.Point(141, 89);
            this.btn住所3.Name = "btn住所3";
            this.btn住所3.Size = new System.Drawing.Size(21, 25);
            this.btn住所3.TabIndex = 17;
            this.btn住所3.Text = "▼";
            this.btn住所3.UseVisualStyleBackColor = true;
            this.btn住所3.Click += new System.EventHandler(this.btn住所3_Click);
            // 
            // text追加印字4
            // 
            this.text追加印字4.BackColor = System.Drawing.Color.White;
            this.text追加印字4.Location = new System.Drawing.Point(3, 90);
            this.text追加印字4.Name = "text追加印字4";
            this.text追加印字4.ReadOnly = true;
            this.text追加印字4.Size = new System.Drawing.Size(137, 23);
            this.text追加印字4.TabIndex = 16;
            // 
            // btn住所2
            // 
            this.btn住所2.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btn住所2.Location = new System.Drawing.Point(307, 59);
            this.btn住所2.Name = "btn住所2";
            this.btn住所2.Size = new System.Drawing.Size(21, 25);
            this.btn住所2.TabIndex = 15;
            this.btn住所2.Text = "▼";
            this.btn住所2.UseVisualStyleBackColor = true;
            this.btn住所2.Click += new System.EventHandler(this.btn住所2_Click);
            // 
            // text追加印字3
            // 
            this.text追加印字3.BackColor = System.Drawing.Color.White;
            this.text追加印字3.Location = new System.Drawing.Point(167, 60);
            this.text追加印字3.Name = "text追加印字3";
            this.text追加印字3.ReadOnly = true;
            this.text追加印字3.Size = new System.Drawing.Size(137, 23);
            this.text追加印字3.TabIndex = 14;
            // 
            // btn個人番号
            // 
            this.btn個人番号.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btn個人番号.Location = new System.Drawing.Point(226, 25);
            this.btn個人番号.Name = "btn個人番号";
            this.btn個人番号.Size = new System.Drawing.Size(21, 25);
            this.btn個人番号.TabIndex = 10;
            this.btn個人番号.Text = "▼";
            this.btn個人番号.UseVisualStyleBackColor = true;
            this.btn個人番号.Click += new System.EventHandler(this.btn個人番号_Click);
            // 
            // btn住所1
            // 
            this.btn住所1.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.btn住所1.Location = new System.Drawing.Point(141, 59);
            this.btn住所1.Name = "btn住所1";
            this.btn住所1.Size = new System.Drawing.Size(21, 25);
            this.btn住所1.TabIndex = 13;
            this.btn住所1.Text = "▼";
            this.btn住所1.UseVisualStyleBackColor = true;
            this.btn住所1.Click += new System.EventHandler(this.btn住所1_Click);
            // 
            // text追加印字2
            // 
            this.text追加印字2.BackColor = System.Drawing.Color.White;
            this.text追加印字2.Location = new System.Drawing.Point(3, 60);
            this.text追加印字2.Name = "text追加印字2";
            this.text追加印字2.ReadOnly = true;
            this.text追加印字2.Size = new System.Drawing.Size(137, 23);
            this.text追加印字2.TabIndex = 12;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(26, 244);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(473, 16);
            this.label26.TabIndex = 6;
            this.label26.Text = "氏名は全角で約20文字まで、住所は全角で約80文字まで印字できます。";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(26, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(347, 16);
            this.label24.TabIndex = 5;
            this.label24.Text = "住所の氏名の欄に印字するデータ項目を指定します。";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.OrangeRed;
            this.label25.Location = new System.Drawing.Point(7, 8);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(24, 16);
            this.label25.TabIndex = 4;
            this.label25.Text = "●";
            // 
            // labelTitle_
            // 
            this.labelTitle_.AutoSize = true;
            this.labelTitle_.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle_.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitle_.Location = new System.Drawing.Point(8, 9);
            this.labelTitle_.Name = "labelTitle_";
            this.labelTitle_.Size = new System.Drawing.Size(174, 27);
            this.labelTitle_.TabIndex = 2;
            this.labelTitle_.Text = "帳票印刷詳細";
            // 
            // cmdSetting
            // 
            this.cmdSetting.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmdSetting.Location = new System.Drawing.Point(509, 457);
            this.cmdSetting.Name = "cmdSetting";
            this.cmdSetting.Size = new System.Drawing.Size(97, 34);
            this.cmdSetting.TabIndex = 12;
            this.cmdSetting.Text = "OK";
            this.cmdSetting.UseVisualStyleBackColor = true;
            this.cmdSetting.Click += new System.EventHandler(this.cmdSetting_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmdCancel.Location = new System.Drawing.Point(612, 457);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(97, 34);
            this.cmdCancel.TabIndex = 13;
            this.cmdCancel.Text = "キャンセル";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // FrameLeftSide
            // 
            this.FrameLeftSide.BackColor = System.Drawing.Color.Silver;
            this.FrameLeftSide.Controls.Add(this.labelTitle_);
            this.FrameLeftSide.Dock = System.Windows.Forms.DockStyle.Top;
            this.FrameLeftSide.Location = new System.Drawing.Point(0, 0);
            this.FrameLeftSide.Name = "FrameLeftSide";
            this.FrameLeftSide.Size = new System.Drawing.Size(715, 78);
            this.FrameLeftSide.TabIndex = 14;
            // 
            // uc住所と氏名欄1
            // 
            this.uc住所と氏名欄1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.uc住所と氏名欄1.Location = new System.Drawing.Point(0, 120);
            this.uc住所と氏名欄1.Margin = new System.Windows.Forms.Padding(4);
            this.uc住所と氏名欄1.mm氏名欄 = 0;
            this.uc住所と氏名欄1.Name = "uc住所と氏名欄1";
            this.uc住所と氏名欄1.Size = new System.Drawing.Size(248, 32);
            this.uc住所と氏名欄1.TabIndex = 22;
            // 
            // frm項目設定表示
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(715, 504);
            this.Controls.Add(this.FrameLeftSide);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdSetting);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm項目設定表示";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "帳票印刷詳細";
            this.Load += new System.EventHandler(this.frm項目設定表示_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.FrameLeftSide.ResumeLayout(false);
            this.FrameLeftSide.PerformLayout();
            this.ResumeLayout(false);

        }

        private void Open列名選択(int no, object obj)
        {
            // The item fields are boxed into a list and unboxed into the picker. Each unbox must
            // match the field's exact type (int or string), or the cast throws.
            cls追加表示項目 itObj = obj as cls追加表示項目;
            List<object> 引渡情報 = new List<object>
            {
                itObj.データ種別,
                itObj.テキスト,
                itObj.データ項目,
                itObj.カテゴリ,
                itObj.データindex
            };

            frm列名選択 frm = new frm列名選択
            {
                mm団体ID = mm40Database.sqlCInt(団体番号),
                mm設定画面種別 = no,
                mmデータ種別 = (int)引渡情報[0],
                mmテキスト = (string)引渡情報[1],
                mm列名 = (string)引渡情報[2],
                mmXカテゴリ選択行番号 = (int)引渡情報[3],
                mmXデータ選択行番号 = (int)引渡情報[4]
            };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Callers pass 4 to 8, so every OK result is written back. Numbers 1 to 3 would
                // leave the item unchanged.
                if ((no < 1) || (no > 3))
                {
                    cls追加表示項目 項目 = obj as cls追加表示項目;
                    項目.データ種別 = frm.mmデータ種別;
                    項目.テキスト = frm.mmテキスト;
                    // Column name, category row and data row are copied only for type 3. For other
                    // types the previous values stay on the item.
                    if (frm.mmデータ種別 == 3)
                    {
                        項目.データ項目 = frm.mm列名;
                        項目.カテゴリ = frm.mmXカテゴリ選択行番号;
                        項目.データindex = frm.mmXデータ選択行番号;
                    }
                }
            }
        }

        private void frm項目設定表示_Load(object sender, EventArgs e)
        {
            this.BackColor = 色設定.rz20テーマ色(1);
            this.FrameLeftSide.BackColor = 色設定.rz20テーマ色(2);
            foreach (TabPage page in this.tabControl1.TabPages)
            {
                page.BackColor = this.BackColor;
            }
            this.labelTitle_.Text = "「検査値(HbA1c)を記録してみましょう」の設定";
            // The binding carries the name-field control's value into hdrItem.氏名表示設定, which
            // Set設定HDR persists through UpdateData.
            this.uc住所と氏名欄1.DataBindings.Add(new Binding("mm氏名欄", this.hdrItem, "氏名表示設定"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private bool Set改行設定()
        {
            bool flag = true;
            // A fresh slot-10 object is saved as type 2 text, with one of the two strings that
            // Get改行設定 compares against.
            cls追加表示項目 item = new cls追加表示項目(this.団体番号, 10);
            item.データ種別 = 2;
            if (this.check改行.Checked)
            {
                item.テキスト = "改行する";
            }
            else
            {
                item.テキスト = "改行しない";
            }
            if (!item.UpdateData())
            {
                flag = false;
            }
            return flag;
        }

        private bool Set追加表示項目()
        {
            bool flag = true;
            // The loop stops at the first failed update, so items before it stay saved and items
            // after it are not written.
            for (int i = 0; i < this.追加印字項目.Count; i++)
            {
                cls追加表示項目 addInfo = (cls追加表示項目)this.追加印字項目[i];
                if (!addInfo.UpdateData())
                {
                    return false;
                }
            }
            return flag;
        }

        private bool Set設定HDR()
        {
            bool flag = true;
            // This is the inverse of Get設定HDR: combo index 1 ("〒") is stored as 2. Title and
            // footer are cleared to empty strings on every save, and UpdateData's result is not
            // checked.
            this.hdrItem.個人番号記号 = this.combo番号.SelectedIndex + 1;
            this.hdrItem.表題 = "";
            this.hdrItem.フッター = "";
            this.hdrItem.UpdateData();
            return flag;
        }

        private static void ShowErrorMessage(string msgText)
        {
            MessageBox.Show(msgText, "帳票印刷", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
