namespace mm70Plg判定
{
    partial class FormMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージャー リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.bt判定 = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ucVersion1 = new mm50toolbox.ucVersion();
            this.combo判定対象 = new System.Windows.Forms.ComboBox();
            this.label団体 = new System.Windows.Forms.Label();
            this.ucCombo健診年度1 = new mm50toolbox.ucCombo健診年度();
            this.ucHelp1 = new mm50toolbox.ucHelp();
            this.labelCount = new System.Windows.Forms.Label();
            this.btCount = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel警告 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btSetting = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panelLeft.SuspendLayout();
            this.panel警告.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(83, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "健診データを判定します。";
            // 
            // bt判定
            // 
            this.bt判定.Location = new System.Drawing.Point(88, 256);
            this.bt判定.Name = "bt判定";
            this.bt判定.Size = new System.Drawing.Size(96, 40);
            this.bt判定.TabIndex = 1;
            this.bt判定.Text = "判定する";
            this.bt判定.UseVisualStyleBackColor = true;
            this.bt判定.Click += new System.EventHandler(this.bt判定_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(192, 256);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(24, 19);
            this.labelStatus.TabIndex = 2;
            this.labelStatus.Text = "＊";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(80, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 37);
            this.label2.TabIndex = 4;
            this.label2.Text = "判定";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.label4);
            this.panelLeft.Controls.Add(this.label3);
            this.panelLeft.Controls.Add(this.ucVersion1);
            this.panelLeft.Location = new System.Drawing.Point(0, 80);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(80, 240);
            this.panelLeft.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 19);
            this.label4.TabIndex = 2;
            this.label4.Text = "団体";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 38);
            this.label3.TabIndex = 1;
            this.label3.Text = "判定する\r\nデータ";
            // 
            // ucVersion1
            // 
            this.ucVersion1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucVersion1.Location = new System.Drawing.Point(0, 205);
            this.ucVersion1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucVersion1.Name = "ucVersion1";
            this.ucVersion1.Size = new System.Drawing.Size(80, 35);
            this.ucVersion1.TabIndex = 0;
            // 
            // combo判定対象
            // 
            this.combo判定対象.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo判定対象.FormattingEnabled = true;
            this.combo判定対象.Items.AddRange(new object[] {
            "未判定のデータ",
            "指定した健診年度",
            "すべてのデータ"});
            this.combo判定対象.Location = new System.Drawing.Point(88, 112);
            this.combo判定対象.Name = "combo判定対象";
            this.combo判定対象.Size = new System.Drawing.Size(208, 27);
            this.combo判定対象.TabIndex = 6;
            this.combo判定対象.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.combo判定対象.SelectionChangeCommitted += new System.EventHandler(this.combo判定対象_SelectionChangeCommitted);
            // 
            // label団体
            // 
            this.label団体.AutoSize = true;
            this.label団体.Location = new System.Drawing.Point(88, 80);
            this.label団体.Name = "label団体";
            this.label団体.Size = new System.Drawing.Size(69, 19);
            this.label団体.TabIndex = 9;
            this.label団体.Text = "（団体）";
            // 
            // ucCombo健診年度1
            // 
            this.ucCombo健診年度1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucCombo健診年度1.Location = new System.Drawing.Point(304, 112);
            this.ucCombo健診年度1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucCombo健診年度1.Name = "ucCombo健診年度1";
            this.ucCombo健診年度1.Size = new System.Drawing.Size(112, 32);
            this.ucCombo健診年度1.TabIndex = 11;
            this.ucCombo健診年度1.onChange += new mm50toolbox.ucCombo健診年度.onChangeHandler(this.ucCombo健診年度1_onChange);
            // 
            // ucHelp1
            // 
            this.ucHelp1.BackColor = System.Drawing.Color.Transparent;
            this.ucHelp1.Location = new System.Drawing.Point(416, 0);
            this.ucHelp1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucHelp1.mmHelpPath = ".";
            this.ucHelp1.mmIconSize = mm50toolbox.ucHelp.mmSize_e.mm48;
            this.ucHelp1.mmTitle = "判定管理７";
            this.ucHelp1.Name = "ucHelp1";
            this.ucHelp1.Size = new System.Drawing.Size(48, 48);
            this.ucHelp1.TabIndex = 12;
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(248, 152);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(24, 19);
            this.labelCount.TabIndex = 13;
            this.labelCount.Text = "＊";
            // 
            // btCount
            // 
            this.btCount.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btCount.Location = new System.Drawing.Point(88, 152);
            this.btCount.Name = "btCount";
            this.btCount.Size = new System.Drawing.Size(160, 24);
            this.btCount.TabIndex = 14;
            this.btCount.Text = "判定対象件数をカウントする";
            this.btCount.UseVisualStyleBackColor = true;
            this.btCount.Click += new System.EventHandler(this.btCount_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(376, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 19);
            this.label5.TabIndex = 17;
            this.label5.Text = "設定";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(376, 288);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(56, 32);
            this.button1.TabIndex = 18;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel警告
            // 
            this.panel警告.Controls.Add(this.label6);
            this.panel警告.Controls.Add(this.pictureBox2);
            this.panel警告.Location = new System.Drawing.Point(88, 192);
            this.panel警告.Name = "panel警告";
            this.panel警告.Size = new System.Drawing.Size(376, 64);
            this.panel警告.TabIndex = 19;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::mm70Plg判定.Properties.Resources.Warning_yellow_7231_21x20;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // btSetting
            // 
            this.btSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btSetting.FlatAppearance.BorderSize = 0;
            this.btSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSetting.Image = global::mm70Plg判定.Properties.Resources.Settings_48x;
            this.btSetting.Location = new System.Drawing.Point(368, 0);
            this.btSetting.Name = "btSetting";
            this.btSetting.Size = new System.Drawing.Size(48, 48);
            this.btSetting.TabIndex = 16;
            this.btSetting.UseVisualStyleBackColor = false;
            this.btSetting.Click += new System.EventHandler(this.btSetting_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::mm70Plg判定.Properties.Resources.Exportsettingstoafile_11195;
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label6.Location = new System.Drawing.Point(32, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(344, 72);
            this.label6.TabIndex = 1;
            this.label6.Text = "色付け判定の「標準ルール」で基準値が一部変わりました。変更を反映するために「設定」画面を開いて「OK」をクリックしてしてください。";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 321);
            this.Controls.Add(this.panel警告);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btSetting);
            this.Controls.Add(this.btCount);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.ucHelp1);
            this.Controls.Add(this.ucCombo健診年度1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label団体);
            this.Controls.Add(this.combo判定対象);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.bt判定);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "判定";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.panel警告.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
