namespace mm50PlgHgチェック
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label団体 = new System.Windows.Forms.Label();
            this.label健診年度 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.combo保健指導レベル = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.combo保健指導区分 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combo指導者 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.num保健指導ID = new System.Windows.Forms.NumericUpDown();
            this.bt集計 = new System.Windows.Forms.Button();
            this.labelCount = new System.Windows.Forms.Label();
            this.listView結果 = new System.Windows.Forms.ListView();
            this.columnHeader保健指導ID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderレベル = new System.Windows.Forms.ColumnHeader();
            this.columnHeader区分 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader対象者 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader支援 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader説明 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num保健指導ID)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::mm50PlgHgチェック.Properties.Resources.CheckGrammarHS;
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label団体
            // 
            this.label団体.AutoSize = true;
            this.label団体.Location = new System.Drawing.Point(48, 8);
            this.label団体.Name = "label団体";
            this.label団体.Size = new System.Drawing.Size(69, 19);
            this.label団体.TabIndex = 1;
            this.label団体.Text = "（団体）";
            // 
            // label健診年度
            // 
            this.label健診年度.AutoSize = true;
            this.label健診年度.Location = new System.Drawing.Point(360, 8);
            this.label健診年度.Name = "label健診年度";
            this.label健診年度.Size = new System.Drawing.Size(69, 19);
            this.label健診年度.TabIndex = 2;
            this.label健診年度.Text = "（年度）";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "保健指導レベル";
            // 
            // combo保健指導レベル
            // 
            this.combo保健指導レベル.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo保健指導レベル.FormattingEnabled = true;
            this.combo保健指導レベル.Location = new System.Drawing.Point(8, 72);
            this.combo保健指導レベル.Name = "combo保健指導レベル";
            this.combo保健指導レベル.Size = new System.Drawing.Size(176, 27);
            this.combo保健指導レベル.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(192, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 19);
            this.label2.TabIndex = 5;
            this.label2.Text = "保健指導区分";
            // 
            // combo保健指導区分
            // 
            this.combo保健指導区分.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo保健指導区分.FormattingEnabled = true;
            this.combo保健指導区分.Location = new System.Drawing.Point(192, 72);
            this.combo保健指導区分.Name = "combo保健指導区分";
            this.combo保健指導区分.Size = new System.Drawing.Size(176, 27);
            this.combo保健指導区分.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(376, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 19);
            this.label3.TabIndex = 7;
            this.label3.Text = "指導者（初回面接）";
            // 
            // combo指導者
            // 
            this.combo指導者.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo指導者.FormattingEnabled = true;
            this.combo指導者.Location = new System.Drawing.Point(376, 72);
            this.combo指導者.Name = "combo指導者";
            this.combo指導者.Size = new System.Drawing.Size(176, 27);
            this.combo指導者.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(560, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 19);
            this.label4.TabIndex = 9;
            this.label4.Text = "保健指導ID";
            // 
            // num保健指導ID
            // 
            this.num保健指導ID.Location = new System.Drawing.Point(560, 72);
            this.num保健指導ID.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.num保健指導ID.Name = "num保健指導ID";
            this.num保健指導ID.Size = new System.Drawing.Size(96, 26);
            this.num保健指導ID.TabIndex = 10;
            // 
            // bt集計
            // 
            this.bt集計.Location = new System.Drawing.Point(664, 64);
            this.bt集計.Name = "bt集計";
            this.bt集計.Size = new System.Drawing.Size(112, 40);
            this.bt集計.TabIndex = 11;
            this.bt集計.Text = "チェックする";
            this.bt集計.UseVisualStyleBackColor = true;
            this.bt集計.Click += new System.EventHandler(this.bt集計_Click);
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(8, 112);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(24, 19);
            this.labelCount.TabIndex = 12;
            this.labelCount.Text = "＊";
            // 
            // listView結果
            // 
            this.listView結果.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView結果.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader保健指導ID,
            this.columnHeaderレベル,
            this.columnHeader区分,
            this.columnHeader対象者,
            this.columnHeader支援,
            this.columnHeader説明});
            this.listView結果.FullRowSelect = true;
            this.listView結果.GridLines = true;
            this.listView結果.HideSelection = false;
            this.listView結果.Location = new System.Drawing.Point(8, 136);
            this.listView結果.MultiSelect = false;
            this.listView結果.Name = "listView結果";
            this.listView結果.Size = new System.Drawing.Size(864, 320);
            this.listView結果.TabIndex = 13;
            this.listView結果.UseCompatibleStateImageBehavior = false;
            this.listView結果.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader保健指導ID
            // 
            this.columnHeader保健指導ID.Text = "保健指導ID";
            this.columnHeader保健指導ID.Width = 96;
            // 
            // columnHeaderレベル
            // 
            this.columnHeaderレベル.Text = "レベル";
            this.columnHeaderレベル.Width = 64;
            // 
            // columnHeader区分
            // 
            this.columnHeader区分.Text = "区分";
            this.columnHeader区分.Width = 48;
            // 
            // columnHeader対象者
            // 
            this.columnHeader対象者.Text = "対象者";
            this.columnHeader対象者.Width = 120;
            // 
            // columnHeader支援
            // 
            this.columnHeader支援.Text = "支援";
            this.columnHeader支援.Width = 56;
            // 
            // columnHeader説明
            // 
            this.columnHeader説明.Text = "説明";
            this.columnHeader説明.Width = 440;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 465);
            this.Controls.Add(this.listView結果);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.bt集計);
            this.Controls.Add(this.num保健指導ID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.combo指導者);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.combo保健指導区分);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combo保健指導レベル);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label健診年度);
            this.Controls.Add(this.label団体);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "保健指導チェック";
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num保健指導ID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label団体;
        private System.Windows.Forms.Label label健診年度;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox combo保健指導レベル;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox combo保健指導区分;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox combo指導者;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown num保健指導ID;
        private System.Windows.Forms.Button bt集計;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.ListView listView結果;
        private System.Windows.Forms.ColumnHeader columnHeader保健指導ID;
        private System.Windows.Forms.ColumnHeader columnHeaderレベル;
        private System.Windows.Forms.ColumnHeader columnHeader区分;
        private System.Windows.Forms.ColumnHeader columnHeader対象者;
        private System.Windows.Forms.ColumnHeader columnHeader支援;
        private System.Windows.Forms.ColumnHeader columnHeader説明;
    }
}
