namespace mm70toolbox検索条件
{
    partial class ucフィルタ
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ucHelp1 = new mm50toolbox.ucHelp();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt条件 = new System.Windows.Forms.Button();
            this.label条件 = new System.Windows.Forms.Label();
            this.ck条件 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.combo年度 = new System.Windows.Forms.ComboBox();
            this.text年齢２ = new System.Windows.Forms.TextBox();
            this.text年齢１ = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.combo性別 = new System.Windows.Forms.ComboBox();
            this.combo分類３ = new System.Windows.Forms.ComboBox();
            this.combo分類２ = new System.Windows.Forms.ComboBox();
            this.combo分類１ = new System.Windows.Forms.ComboBox();
            this.combo回数 = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(60, 24);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.MinimumSize = new System.Drawing.Size(0, 240);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 296);
            this.tabControl1.TabIndex = 88;
            this.tabControl1.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ucHelp1);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.ck条件);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.combo年度);
            this.tabPage2.Controls.Add(this.text年齢２);
            this.tabPage2.Controls.Add(this.text年齢１);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.combo性別);
            this.tabPage2.Controls.Add(this.combo分類３);
            this.tabPage2.Controls.Add(this.combo分類２);
            this.tabPage2.Controls.Add(this.combo分類１);
            this.tabPage2.Controls.Add(this.combo回数);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(232, 264);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "フィルタ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ucHelp1
            // 
            this.ucHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucHelp1.BackColor = System.Drawing.Color.Transparent;
            this.ucHelp1.Location = new System.Drawing.Point(200, 0);
            this.ucHelp1.Margin = new System.Windows.Forms.Padding(0);
            this.ucHelp1.mmHelpPath = ".";
            this.ucHelp1.mmIconSize = mm50toolbox.ucHelp.mmSize_e.Size32;
            this.ucHelp1.mmTitle = "検索_フィルタ";
            this.ucHelp1.Name = "ucHelp1";
            this.ucHelp1.Size = new System.Drawing.Size(32, 32);
            this.ucHelp1.TabIndex = 100;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bt条件);
            this.panel1.Controls.Add(this.label条件);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(56, 216);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(176, 40);
            this.panel1.TabIndex = 89;
            // 
            // bt条件
            // 
            this.bt条件.Image = global::mm70toolbox検索条件.Properties.Resources.FilteredObject_13400_16x;
            this.bt条件.Location = new System.Drawing.Point(0, 0);
            this.bt条件.Name = "bt条件";
            this.bt条件.Size = new System.Drawing.Size(24, 24);
            this.bt条件.TabIndex = 86;
            this.bt条件.UseVisualStyleBackColor = true;
            this.bt条件.Click += new System.EventHandler(this.bt条件_Click);
            // 
            // label条件
            // 
            this.label条件.AutoEllipsis = true;
            this.label条件.Location = new System.Drawing.Point(24, 0);
            this.label条件.Name = "label条件";
            this.label条件.Size = new System.Drawing.Size(152, 40);
            this.label条件.TabIndex = 87;
            this.label条件.Text = "＊";
            // 
            // ck条件
            // 
            this.ck条件.AutoSize = true;
            this.ck条件.Location = new System.Drawing.Point(32, 216);
            this.ck条件.Name = "ck条件";
            this.ck条件.Size = new System.Drawing.Size(38, 23);
            this.ck条件.TabIndex = 88;
            this.ck条件.Text = "\u3000";
            this.ck条件.UseVisualStyleBackColor = true;
            this.ck条件.CheckedChanged += new System.EventHandler(this.ck条件_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0, 184);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 19);
            this.label9.TabIndex = 77;
            this.label9.Text = "年齢";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0, 64);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 19);
            this.label6.TabIndex = 47;
            this.label6.Text = "分類";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0, 152);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 19);
            this.label8.TabIndex = 76;
            this.label8.Text = "性別";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 8);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 19);
            this.label3.TabIndex = 43;
            this.label3.Text = "健診年度";
            // 
            // combo年度
            // 
            this.combo年度.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo年度.FormattingEnabled = true;
            this.combo年度.Location = new System.Drawing.Point(80, 8);
            this.combo年度.Name = "combo年度";
            this.combo年度.Size = new System.Drawing.Size(88, 27);
            this.combo年度.TabIndex = 1;
            this.combo年度.SelectionChangeCommitted += new System.EventHandler(this.combo年度_SelectionChangeCommitted);
            // 
            // text年齢２
            // 
            this.text年齢２.Location = new System.Drawing.Point(160, 184);
            this.text年齢２.Name = "text年齢２";
            this.text年齢２.Size = new System.Drawing.Size(40, 27);
            this.text年齢２.TabIndex = 8;
            this.text年齢２.Validated += new System.EventHandler(this.text年齢１_Validated);
            // 
            // text年齢１
            // 
            this.text年齢１.Location = new System.Drawing.Point(80, 184);
            this.text年齢１.Name = "text年齢１";
            this.text年齢１.Size = new System.Drawing.Size(40, 27);
            this.text年齢１.TabIndex = 7;
            this.text年齢１.Validated += new System.EventHandler(this.text年齢１_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(136, 184);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 19);
            this.label1.TabIndex = 78;
            this.label1.Text = "～";
            // 
            // combo性別
            // 
            this.combo性別.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo性別.FormattingEnabled = true;
            this.combo性別.Items.AddRange(new object[] {
            "すべて",
            "１回目",
            "２回目以降"});
            this.combo性別.Location = new System.Drawing.Point(80, 152);
            this.combo性別.Name = "combo性別";
            this.combo性別.Size = new System.Drawing.Size(88, 27);
            this.combo性別.TabIndex = 6;
            // 
            // combo分類３
            // 
            this.combo分類３.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo分類３.FormattingEnabled = true;
            this.combo分類３.Items.AddRange(new object[] {
            "すべて",
            "１回目",
            "２回目以降"});
            this.combo分類３.Location = new System.Drawing.Point(80, 120);
            this.combo分類３.Name = "combo分類３";
            this.combo分類３.Size = new System.Drawing.Size(144, 27);
            this.combo分類３.TabIndex = 5;
            // 
            // combo分類２
            // 
            this.combo分類２.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo分類２.FormattingEnabled = true;
            this.combo分類２.Items.AddRange(new object[] {
            "すべて",
            "１回目",
            "２回目以降"});
            this.combo分類２.Location = new System.Drawing.Point(80, 92);
            this.combo分類２.Name = "combo分類２";
            this.combo分類２.Size = new System.Drawing.Size(144, 27);
            this.combo分類２.TabIndex = 4;
            // 
            // combo分類１
            // 
            this.combo分類１.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo分類１.FormattingEnabled = true;
            this.combo分類１.Items.AddRange(new object[] {
            "すべて",
            "１回目",
            "２回目以降"});
            this.combo分類１.Location = new System.Drawing.Point(80, 64);
            this.combo分類１.Name = "combo分類１";
            this.combo分類１.Size = new System.Drawing.Size(144, 27);
            this.combo分類１.TabIndex = 3;
            // 
            // combo回数
            // 
            this.combo回数.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo回数.DropDownWidth = 120;
            this.combo回数.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.combo回数.FormattingEnabled = true;
            this.combo回数.Items.AddRange(new object[] {
            "すべて",
            "１回目",
            "２回目以降"});
            this.combo回数.Location = new System.Drawing.Point(80, 36);
            this.combo回数.Name = "combo回数";
            this.combo回数.Size = new System.Drawing.Size(120, 25);
            this.combo回数.TabIndex = 2;
            this.toolTip1.SetToolTip(this.combo回数, "健診回数");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ucフィルタ
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 0);
            this.MinimumSize = new System.Drawing.Size(0, 240);
            this.Name = "ucフィルタ";
            this.Size = new System.Drawing.Size(240, 296);
            this.Load += new System.EventHandler(this.ucフィルタ_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox combo性別;
        private System.Windows.Forms.ComboBox combo分類３;
        private System.Windows.Forms.ComboBox combo分類２;
        private System.Windows.Forms.ComboBox combo分類１;
        private System.Windows.Forms.ComboBox combo回数;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox text年齢２;
        private System.Windows.Forms.TextBox text年齢１;
        private System.Windows.Forms.ComboBox combo年度;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private mm50toolbox.ucHelp ucHelp1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label条件;
        private System.Windows.Forms.Button bt条件;
        private System.Windows.Forms.CheckBox ck条件;
        private System.Windows.Forms.Panel panel1;
    }
}
