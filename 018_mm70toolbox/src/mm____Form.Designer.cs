namespace mm70toolbox検索条件
{
    partial class Form条件設定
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.標準条件 = new System.Windows.Forms.TabPage();
            this.マイ条件 = new System.Windows.Forms.TabPage();
            this.データ項目 = new System.Windows.Forms.TabPage();
            this.範囲 = new System.Windows.Forms.TabPage();
            this.差分 = new System.Windows.Forms.TabPage();
            this.履歴 = new System.Windows.Forms.TabPage();
            this.btOk = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.uc標準条件1 = new mm70toolbox検索条件.uc標準条件();
            this.ucマイ条件1 = new mm70toolbox検索条件.ucマイ条件();
            this.uc項目検索1 = new mm70toolbox検索条件.uc項目検索();
            this.uc範囲検索1 = new mm70toolbox検索条件.uc範囲検索();
            this.uc差分検索1 = new mm70toolbox検索条件.uc差分検索();
            this.uc検索履歴1 = new mm70toolbox検索条件.uc検索履歴();
            this.tabControl1.SuspendLayout();
            this.標準条件.SuspendLayout();
            this.マイ条件.SuspendLayout();
            this.データ項目.SuspendLayout();
            this.範囲.SuspendLayout();
            this.差分.SuspendLayout();
            this.履歴.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.標準条件);
            this.tabControl1.Controls.Add(this.マイ条件);
            this.tabControl1.Controls.Add(this.データ項目);
            this.tabControl1.Controls.Add(this.範囲);
            this.tabControl1.Controls.Add(this.差分);
            this.tabControl1.Controls.Add(this.履歴);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(544, 320);
            this.tabControl1.TabIndex = 1;
            // 
            // 標準条件
            // 
            this.標準条件.Controls.Add(this.uc標準条件1);
            this.標準条件.Location = new System.Drawing.Point(4, 28);
            this.標準条件.Name = "標準条件";
            this.標準条件.Padding = new System.Windows.Forms.Padding(3);
            this.標準条件.Size = new System.Drawing.Size(536, 288);
            this.標準条件.TabIndex = 4;
            this.標準条件.Text = "標準条件";
            this.標準条件.UseVisualStyleBackColor = true;
            // 
            // マイ条件
            // 
            this.マイ条件.Controls.Add(this.ucマイ条件1);
            this.マイ条件.Location = new System.Drawing.Point(4, 28);
            this.マイ条件.Name = "マイ条件";
            this.マイ条件.Padding = new System.Windows.Forms.Padding(3);
            this.マイ条件.Size = new System.Drawing.Size(536, 288);
            this.マイ条件.TabIndex = 5;
            this.マイ条件.Text = "マイ条件";
            this.マイ条件.UseVisualStyleBackColor = true;
            // 
            // データ項目
            // 
            this.データ項目.Controls.Add(this.uc項目検索1);
            this.データ項目.Location = new System.Drawing.Point(4, 28);
            this.データ項目.Name = "データ項目";
            this.データ項目.Padding = new System.Windows.Forms.Padding(3);
            this.データ項目.Size = new System.Drawing.Size(536, 288);
            this.データ項目.TabIndex = 1;
            this.データ項目.Text = "データ項目";
            this.データ項目.UseVisualStyleBackColor = true;
            // 
            // 範囲
            // 
            this.範囲.Controls.Add(this.uc範囲検索1);
            this.範囲.Location = new System.Drawing.Point(4, 28);
            this.範囲.Name = "範囲";
            this.範囲.Padding = new System.Windows.Forms.Padding(3);
            this.範囲.Size = new System.Drawing.Size(536, 288);
            this.範囲.TabIndex = 2;
            this.範囲.Text = "範囲";
            this.範囲.UseVisualStyleBackColor = true;
            // 
            // 差分
            // 
            this.差分.Controls.Add(this.uc差分検索1);
            this.差分.Location = new System.Drawing.Point(4, 22);
            this.差分.Name = "差分";
            this.差分.Padding = new System.Windows.Forms.Padding(3);
            this.差分.Size = new System.Drawing.Size(536, 294);
            this.差分.TabIndex = 3;
            this.差分.Text = "差分";
            this.差分.UseVisualStyleBackColor = true;
            // 
            // 履歴
            // 
            this.履歴.Controls.Add(this.uc検索履歴1);
            this.履歴.Location = new System.Drawing.Point(4, 22);
            this.履歴.Name = "履歴";
            this.履歴.Padding = new System.Windows.Forms.Padding(3);
            this.履歴.Size = new System.Drawing.Size(536, 294);
            this.履歴.TabIndex = 6;
            this.履歴.Text = "履歴";
            this.履歴.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(344, 320);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(96, 40);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(448, 320);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(96, 40);
            this.button1.TabIndex = 3;
            this.button1.Text = "キャンセル";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // uc標準条件1
            // 
            this.uc標準条件1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc標準条件1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.uc標準条件1.Location = new System.Drawing.Point(3, 3);
            this.uc標準条件1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc標準条件1.mmVisibleToolPanel = false;
            this.uc標準条件1.Name = "uc標準条件1";
            this.uc標準条件1.Size = new System.Drawing.Size(530, 282);
            this.uc標準条件1.TabIndex = 0;
            // 
            // ucマイ条件1
            // 
            this.ucマイ条件1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucマイ条件1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucマイ条件1.Location = new System.Drawing.Point(3, 3);
            this.ucマイ条件1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucマイ条件1.mmVisibleToolPanel = false;
            this.ucマイ条件1.Name = "ucマイ条件1";
            this.ucマイ条件1.Size = new System.Drawing.Size(530, 282);
            this.ucマイ条件1.TabIndex = 0;
            // 
            // uc項目検索1
            // 
            this.uc項目検索1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc項目検索1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.uc項目検索1.Location = new System.Drawing.Point(3, 3);
            this.uc項目検索1.Margin = new System.Windows.Forms.Padding(4);
            this.uc項目検索1.Name = "uc項目検索1";
            this.uc項目検索1.Size = new System.Drawing.Size(530, 282);
            this.uc項目検索1.TabIndex = 0;
            // 
            // uc範囲検索1
            // 
            this.uc範囲検索1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc範囲検索1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.uc範囲検索1.Location = new System.Drawing.Point(3, 3);
            this.uc範囲検索1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uc範囲検索1.Name = "uc範囲検索1";
            this.uc範囲検索1.Size = new System.Drawing.Size(530, 282);
            this.uc範囲検索1.TabIndex = 0;
            // 
            // uc差分検索1
            // 
            this.uc差分検索1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc差分検索1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.uc差分検索1.Location = new System.Drawing.Point(3, 3);
            this.uc差分検索1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc差分検索1.Name = "uc差分検索1";
            this.uc差分検索1.Size = new System.Drawing.Size(530, 288);
            this.uc差分検索1.TabIndex = 0;
            // 
            // uc検索履歴1
            // 
            this.uc検索履歴1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc検索履歴1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.uc検索履歴1.Location = new System.Drawing.Point(3, 3);
            this.uc検索履歴1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc検索履歴1.Name = "uc検索履歴1";
            this.uc検索履歴1.Size = new System.Drawing.Size(530, 288);
            this.uc検索履歴1.TabIndex = 0;
            // 
            // Form条件設定
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(544, 361);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form条件設定";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "検索条件";
            this.Load += new System.EventHandler(this.Form条件設定_Load);
            this.tabControl1.ResumeLayout(false);
            this.標準条件.ResumeLayout(false);
            this.マイ条件.ResumeLayout(false);
            this.データ項目.ResumeLayout(false);
            this.範囲.ResumeLayout(false);
            this.差分.ResumeLayout(false);
            this.履歴.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private uc項目検索 uc項目検索1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage データ項目;
        private System.Windows.Forms.TabPage 範囲;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button button1;
        private uc範囲検索 uc範囲検索1;
        private System.Windows.Forms.TabPage 差分;
        private uc差分検索 uc差分検索1;
        private System.Windows.Forms.TabPage 標準条件;
        private uc標準条件 uc標準条件1;
        private System.Windows.Forms.TabPage マイ条件;
        private ucマイ条件 ucマイ条件1;
        private System.Windows.Forms.TabPage 履歴;
        private uc検索履歴 uc検索履歴1;
    }
}
