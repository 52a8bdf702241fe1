namespace mm70Plg判定
{
    partial class Form設定
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.bt危険因子判定 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ck自動計算LDL = new System.Windows.Forms.CheckBox();
            this.ck自動計算eGFR = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.ucVersion1 = new mm50toolbox.ucVersion();
            this.ck自動計算nonHDL = new System.Windows.Forms.CheckBox();
            this.combo判定色 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ckList危険因子 = new System.Windows.Forms.CheckedListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.combo色付けルール = new System.Windows.Forms.ComboBox();
            this.ucHelp1 = new mm50toolbox.ucHelp();
            this.uc判定色一覧1 = new mm50toolbox.uc判定色一覧();
            this.combo計算年齢 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 38);
            this.label1.TabIndex = 0;
            this.label1.Text = "危険因子\r\n判定";
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(280, 400);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(88, 40);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(376, 400);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(88, 40);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "キャンセル";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // bt危険因子判定
            // 
            this.bt危険因子判定.Location = new System.Drawing.Point(384, 240);
            this.bt危険因子判定.Name = "bt危険因子判定";
            this.bt危険因子判定.Size = new System.Drawing.Size(72, 32);
            this.bt危険因子判定.TabIndex = 3;
            this.bt危険因子判定.Text = "管理";
            this.bt危険因子判定.UseVisualStyleBackColor = true;
            this.bt危険因子判定.Click += new System.EventHandler(this.bt危険因子判定_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(229, 19);
            this.label2.TabIndex = 4;
            this.label2.Text = "データが無い場合に自動計算します。";
            // 
            // ck自動計算LDL
            // 
            this.ck自動計算LDL.AutoSize = true;
            this.ck自動計算LDL.Location = new System.Drawing.Point(88, 32);
            this.ck自動計算LDL.Name = "ck自動計算LDL";
            this.ck自動計算LDL.Size = new System.Drawing.Size(151, 23);
            this.ck自動計算LDL.TabIndex = 5;
            this.ck自動計算LDL.Text = "ＬＤＬコレステロール";
            this.ck自動計算LDL.UseVisualStyleBackColor = true;
            // 
            // ck自動計算eGFR
            // 
            this.ck自動計算eGFR.AutoSize = true;
            this.ck自動計算eGFR.Location = new System.Drawing.Point(88, 88);
            this.ck自動計算eGFR.Name = "ck自動計算eGFR";
            this.ck自動計算eGFR.Size = new System.Drawing.Size(88, 23);
            this.ck自動計算eGFR.TabIndex = 6;
            this.ck自動計算eGFR.Text = "ｅＧＦＲ";
            this.ck自動計算eGFR.UseVisualStyleBackColor = true;
            this.ck自動計算eGFR.CheckedChanged += new System.EventHandler(this.ck自動計算eGFR_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 19);
            this.label3.TabIndex = 7;
            this.label3.Text = "自動計算";
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelLeft.Controls.Add(this.ucVersion1);
            this.panelLeft.Controls.Add(this.label3);
            this.panelLeft.Controls.Add(this.label1);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(80, 441);
            this.panelLeft.TabIndex = 8;
            // 
            // ucVersion1
            // 
            this.ucVersion1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucVersion1.Location = new System.Drawing.Point(0, 416);
            this.ucVersion1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucVersion1.Name = "ucVersion1";
            this.ucVersion1.Size = new System.Drawing.Size(80, 25);
            this.ucVersion1.TabIndex = 8;
            // 
            // ck自動計算nonHDL
            // 
            this.ck自動計算nonHDL.AutoSize = true;
            this.ck自動計算nonHDL.Location = new System.Drawing.Point(88, 56);
            this.ck自動計算nonHDL.Name = "ck自動計算nonHDL";
            this.ck自動計算nonHDL.Size = new System.Drawing.Size(211, 23);
            this.ck自動計算nonHDL.TabIndex = 9;
            this.ck自動計算nonHDL.Text = "ｎｏｎ－ＨＤＬコレステロール";
            this.ck自動計算nonHDL.UseVisualStyleBackColor = true;
            // 
            // combo判定色
            // 
            this.combo判定色.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo判定色.FormattingEnabled = true;
            this.combo判定色.Location = new System.Drawing.Point(88, 184);
            this.combo判定色.Name = "combo判定色";
            this.combo判定色.Size = new System.Drawing.Size(193, 27);
            this.combo判定色.TabIndex = 10;
            this.combo判定色.SelectedIndexChanged += new System.EventHandler(this.combo判定色_SelectedIndexChanged);
            this.combo判定色.SelectionChangeCommitted += new System.EventHandler(this.combo判定色_SelectionChangeCommitted);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(80, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(241, 19);
            this.label4.TabIndex = 11;
            this.label4.Text = "判定色（健診データのセルの背景色）";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(80, 272);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 19);
            this.label5.TabIndex = 13;
            this.label5.Text = "カウント項目";
            // 
            // ckList危険因子
            // 
            this.ckList危険因子.CheckOnClick = true;
            this.ckList危険因子.FormattingEnabled = true;
            this.ckList危険因子.Location = new System.Drawing.Point(88, 296);
            this.ckList危険因子.Name = "ckList危険因子";
            this.ckList危険因子.Size = new System.Drawing.Size(224, 92);
            this.ckList危険因子.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(80, 216);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(208, 19);
            this.label6.TabIndex = 15;
            this.label6.Text = "色付けルール（しきい値の設定）";
            // 
            // combo色付けルール
            // 
            this.combo色付けルール.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo色付けルール.FormattingEnabled = true;
            this.combo色付けルール.Location = new System.Drawing.Point(88, 240);
            this.combo色付けルール.Name = "combo色付けルール";
            this.combo色付けルール.Size = new System.Drawing.Size(272, 27);
            this.combo色付けルール.TabIndex = 16;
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
            this.ucHelp1.TabIndex = 17;
            // 
            // uc判定色一覧1
            // 
            this.uc判定色一覧1.Location = new System.Drawing.Point(296, 184);
            this.uc判定色一覧1.Name = "uc判定色一覧1";
            this.uc判定色一覧1.Size = new System.Drawing.Size(148, 28);
            this.uc判定色一覧1.TabIndex = 18;
            // 
            // combo計算年齢
            // 
            this.combo計算年齢.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo計算年齢.FormattingEnabled = true;
            this.combo計算年齢.Location = new System.Drawing.Point(176, 88);
            this.combo計算年齢.Name = "combo計算年齢";
            this.combo計算年齢.Size = new System.Drawing.Size(192, 27);
            this.combo計算年齢.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(368, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 19);
            this.label7.TabIndex = 21;
            this.label7.Text = "で計算する";
            // 
            // Form設定
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 441);
            this.Controls.Add(this.combo計算年齢);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.uc判定色一覧1);
            this.Controls.Add(this.ucHelp1);
            this.Controls.Add(this.combo色付けルール);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ckList危険因子);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.combo判定色);
            this.Controls.Add(this.ck自動計算nonHDL);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.ck自動計算eGFR);
            this.Controls.Add(this.ck自動計算LDL);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bt危険因子判定);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form設定";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "判定の設定";
            this.Load += new System.EventHandler(this.Form設定_Load);
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button bt危険因子判定;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ck自動計算LDL;
        private System.Windows.Forms.CheckBox ck自動計算eGFR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.CheckBox ck自動計算nonHDL;
        private System.Windows.Forms.ComboBox combo判定色;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckedListBox ckList危険因子;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox combo色付けルール;
        private mm50toolbox.ucVersion ucVersion1;
        private mm50toolbox.ucHelp ucHelp1;
        private mm50toolbox.uc判定色一覧 uc判定色一覧1;
        private System.Windows.Forms.ComboBox combo計算年齢;
        private System.Windows.Forms.Label label7;
    }
}
