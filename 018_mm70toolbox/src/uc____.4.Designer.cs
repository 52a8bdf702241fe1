namespace mm70toolbox検索条件
{
    partial class uc個人検索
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
            this.components = new System.ComponentModel.Container();
            this.combo項目 = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboOp = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ck完全一致 = new System.Windows.Forms.CheckBox();
            this.textPat = new System.Windows.Forms.TextBox();
            this.ucHelp1 = new mm50toolbox.ucHelp();
            this.uc値選択1 = new mm70toolbox項目条件.uc値選択();
            this.ck詳細検索 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelDataType = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // combo項目
            // 
            this.combo項目.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo項目.FormattingEnabled = true;
            this.combo項目.Items.AddRange(new object[] {
            "個人番号",
            "個人_名前漢字",
            "個人_名前カナ"});
            this.combo項目.Location = new System.Drawing.Point(0, 8);
            this.combo項目.MaxDropDownItems = 5;
            this.combo項目.Name = "combo項目";
            this.combo項目.Size = new System.Drawing.Size(200, 27);
            this.combo項目.TabIndex = 20;
            this.combo項目.SelectedIndexChanged += new System.EventHandler(this.combo項目_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::mm70toolbox検索条件.Properties.Resources.user_32xLG;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 29;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 19);
            this.label4.TabIndex = 29;
            this.label4.Text = "個人を検索します";
            // 
            // comboOp
            // 
            this.comboOp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOp.FormattingEnabled = true;
            this.comboOp.Items.AddRange(new object[] {
            "が含まれる",
            "と一致する"});
            this.comboOp.Location = new System.Drawing.Point(192, 40);
            this.comboOp.Name = "comboOp";
            this.comboOp.Size = new System.Drawing.Size(112, 27);
            this.comboOp.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 38);
            this.label2.TabIndex = 36;
            this.label2.Text = "名前\r\n電話番号";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelDataType);
            this.panel1.Controls.Add(this.ck完全一致);
            this.panel1.Controls.Add(this.textPat);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(16, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(376, 56);
            this.panel1.TabIndex = 37;
            // 
            // ck完全一致
            // 
            this.ck完全一致.AutoSize = true;
            this.ck完全一致.Location = new System.Drawing.Point(272, 0);
            this.ck完全一致.Name = "ck完全一致";
            this.ck完全一致.Size = new System.Drawing.Size(88, 23);
            this.ck完全一致.TabIndex = 38;
            this.ck完全一致.Text = "完全一致";
            this.ck完全一致.UseVisualStyleBackColor = true;
            // 
            // textPat
            // 
            this.textPat.Location = new System.Drawing.Point(80, 0);
            this.textPat.Name = "textPat";
            this.textPat.Size = new System.Drawing.Size(184, 27);
            this.textPat.TabIndex = 37;
            this.textPat.TextChanged += new System.EventHandler(this.textPat_TextChanged);
            this.textPat.Validated += new System.EventHandler(this.textPat_Validated);
            // 
            // ucHelp1
            // 
            this.ucHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucHelp1.BackColor = System.Drawing.Color.Transparent;
            this.ucHelp1.Location = new System.Drawing.Point(368, 0);
            this.ucHelp1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucHelp1.mmHelpPath = ".";
            this.ucHelp1.mmIconSize = mm50toolbox.ucHelp.mmSize_e.Size32;
            this.ucHelp1.mmTitle = "検索_個人検索";
            this.ucHelp1.Name = "ucHelp1";
            this.ucHelp1.Size = new System.Drawing.Size(32, 32);
            this.ucHelp1.TabIndex = 38;
            // 
            // uc値選択1
            // 
            this.uc値選択1.BackColor = System.Drawing.Color.Transparent;
            this.uc値選択1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.uc値選択1.Location = new System.Drawing.Point(0, 40);
            this.uc値選択1.Margin = new System.Windows.Forms.Padding(4);
            this.uc値選択1.Name = "uc値選択1";
            this.uc値選択1.Size = new System.Drawing.Size(184, 32);
            this.uc値選択1.TabIndex = 31;
            // 
            // ck詳細検索
            // 
            this.ck詳細検索.AutoSize = true;
            this.ck詳細検索.Image = global::mm70toolbox検索条件.Properties.Resources.Intellitrace_stepover;
            this.ck詳細検索.Location = new System.Drawing.Point(16, 128);
            this.ck詳細検索.Name = "ck詳細検索";
            this.ck詳細検索.Size = new System.Drawing.Size(119, 23);
            this.ck詳細検索.TabIndex = 40;
            this.ck詳細検索.Text = "項目別検索";
            this.ck詳細検索.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ck詳細検索.UseVisualStyleBackColor = true;
            this.ck詳細検索.CheckedChanged += new System.EventHandler(this.ck詳細検索_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.combo項目);
            this.panel2.Controls.Add(this.uc値選択1);
            this.panel2.Controls.Add(this.comboOp);
            this.panel2.Location = new System.Drawing.Point(32, 152);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(360, 72);
            this.panel2.TabIndex = 41;
            this.panel2.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // labelDataType
            // 
            this.labelDataType.AutoSize = true;
            this.labelDataType.Location = new System.Drawing.Point(80, 32);
            this.labelDataType.Name = "labelDataType";
            this.labelDataType.Size = new System.Drawing.Size(18, 19);
            this.labelDataType.TabIndex = 39;
            this.labelDataType.Text = "*";
            // 
            // uc個人検索
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ck詳細検索);
            this.Controls.Add(this.ucHelp1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label4);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uc個人検索";
            this.Size = new System.Drawing.Size(400, 240);
            this.Load += new System.EventHandler(this.uc個人検索_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox combo項目;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private mm70toolbox項目条件.uc値選択 uc値選択1;
        private System.Windows.Forms.ComboBox comboOp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private mm50toolbox.ucHelp ucHelp1;
        private System.Windows.Forms.CheckBox ck完全一致;
        private System.Windows.Forms.TextBox textPat;
        private System.Windows.Forms.CheckBox ck詳細検索;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label labelDataType;
    }
}
