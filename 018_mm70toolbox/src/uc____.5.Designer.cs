namespace mm70toolbox検索条件
{
    partial class uc項目検索
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelFilter = new System.Windows.Forms.Label();
            this.ra値 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.combo有無 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ucHelp1 = new mm50toolbox.ucHelp();
            this.uc選択列名1 = new mm70toolbox項目条件.uc選択列名();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.uc項目検索_データ項目_男女別あり1 = new mm70toolbox検索条件.uc項目検索_データ項目_男女別あり();
            this.panel採決時間 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.combo採決時間 = new System.Windows.Forms.ComboBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel採決時間.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFilter
            // 
            this.labelFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFilter.AutoEllipsis = true;
            this.labelFilter.BackColor = System.Drawing.Color.Transparent;
            this.labelFilter.Location = new System.Drawing.Point(16, 200);
            this.labelFilter.Name = "labelFilter";
            this.labelFilter.Size = new System.Drawing.Size(313, 40);
            this.labelFilter.TabIndex = 49;
            this.labelFilter.Text = "*";
            // 
            // ra値
            // 
            this.ra値.AutoSize = true;
            this.ra値.Location = new System.Drawing.Point(16, 80);
            this.ra値.Name = "ra値";
            this.ra値.Size = new System.Drawing.Size(42, 23);
            this.ra値.TabIndex = 3;
            this.ra値.Text = "値";
            this.ra値.UseVisualStyleBackColor = true;
            this.ra値.CheckedChanged += new System.EventHandler(this.ra値_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(16, 160);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(57, 23);
            this.radioButton1.TabIndex = 4;
            this.radioButton1.Text = "空白";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.ra値_CheckedChanged);
            // 
            // combo有無
            // 
            this.combo有無.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo有無.FormattingEnabled = true;
            this.combo有無.Items.AddRange(new object[] {
            "あり（登録）",
            "なし（未登録）"});
            this.combo有無.Location = new System.Drawing.Point(80, 160);
            this.combo有無.Name = "combo有無";
            this.combo有無.Size = new System.Drawing.Size(160, 27);
            this.combo有無.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 19);
            this.label4.TabIndex = 68;
            this.label4.Text = "データ項目で検索します";
            // 
            // ucHelp1
            // 
            this.ucHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucHelp1.BackColor = System.Drawing.Color.Transparent;
            this.ucHelp1.Location = new System.Drawing.Point(449, 0);
            this.ucHelp1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucHelp1.mmHelpPath = ".";
            this.ucHelp1.mmIconSize = mm50toolbox.ucHelp.mmSize_e.Size32;
            this.ucHelp1.mmTitle = "検索_項目検索";
            this.ucHelp1.Name = "ucHelp1";
            this.ucHelp1.Size = new System.Drawing.Size(32, 32);
            this.ucHelp1.TabIndex = 10;
            // 
            // uc選択列名1
            // 
            this.uc選択列名1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.uc選択列名1.Location = new System.Drawing.Point(16, 40);
            this.uc選択列名1.Margin = new System.Windows.Forms.Padding(4);
            this.uc選択列名1.mmSelectedColumn = null;
            this.uc選択列名1.Name = "uc選択列名1";
            this.uc選択列名1.Size = new System.Drawing.Size(200, 27);
            this.uc選択列名1.TabIndex = 1;
            this.uc選択列名1.onChange += new mm70toolbox項目条件.uc選択列名.onChangeHandler(this.uc選択列名1_onChange);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::mm70toolbox検索条件.Properties.Resources.MSHelpCollectionDefinitionFile_11560_32x;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // uc項目検索_データ項目_男女別あり1
            // 
            this.uc項目検索_データ項目_男女別あり1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uc項目検索_データ項目_男女別あり1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.uc項目検索_データ項目_男女別あり1.Location = new System.Drawing.Point(64, 80);
            this.uc項目検索_データ項目_男女別あり1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc項目検索_データ項目_男女別あり1.mm列情報 = null;
            this.uc項目検索_データ項目_男女別あり1.Name = "uc項目検索_データ項目_男女別あり1";
            this.uc項目検索_データ項目_男女別あり1.Size = new System.Drawing.Size(416, 72);
            this.uc項目検索_データ項目_男女別あり1.TabIndex = 5;
            // 
            // panel採決時間
            // 
            this.panel採決時間.Controls.Add(this.label1);
            this.panel採決時間.Controls.Add(this.combo採決時間);
            this.panel採決時間.Location = new System.Drawing.Point(304, 40);
            this.panel採決時間.Name = "panel採決時間";
            this.panel採決時間.Size = new System.Drawing.Size(160, 32);
            this.panel採決時間.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 19);
            this.label1.TabIndex = 73;
            this.label1.Text = "採血時間";
            // 
            // combo採決時間
            // 
            this.combo採決時間.Dock = System.Windows.Forms.DockStyle.Right;
            this.combo採決時間.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo採決時間.FormattingEnabled = true;
            this.combo採決時間.Location = new System.Drawing.Point(72, 0);
            this.combo採決時間.Name = "combo採決時間";
            this.combo採決時間.Size = new System.Drawing.Size(88, 27);
            this.combo採決時間.TabIndex = 2;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::mm70toolbox検索条件.Properties.Resources.f12_SortDownArrowBlue;
            this.pictureBox2.Location = new System.Drawing.Point(456, 32);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(18, 12);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 81;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // uc項目検索
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.panel採決時間);
            this.Controls.Add(this.ucHelp1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.uc選択列名1);
            this.Controls.Add(this.combo有無);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.ra値);
            this.Controls.Add(this.labelFilter);
            this.Controls.Add(this.uc項目検索_データ項目_男女別あり1);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uc項目検索";
            this.Size = new System.Drawing.Size(481, 265);
            this.Load += new System.EventHandler(this.uc項目検索_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel採決時間.ResumeLayout(false);
            this.panel採決時間.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFilter;
        private System.Windows.Forms.RadioButton ra値;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.ComboBox combo有無;
        private mm70toolbox項目条件.uc選択列名 uc選択列名1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private mm50toolbox.ucHelp ucHelp1;
        private uc項目検索_データ項目_男女別あり uc項目検索_データ項目_男女別あり1;
        private System.Windows.Forms.Panel panel採決時間;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox combo採決時間;
        private System.Windows.Forms.PictureBox pictureBox2;
    }
}
