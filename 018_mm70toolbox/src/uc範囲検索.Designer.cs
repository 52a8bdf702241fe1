namespace mm70toolbox検索条件
{
    partial class uc範囲検索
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
            this.label1 = new System.Windows.Forms.Label();
            this.uc選択列名縦 = new mm70toolbox項目条件.uc選択列名();
            this.ucデータ項目条件縦 = new mm70toolbox項目条件.ucデータ項目条件幅広();
            this.label2 = new System.Windows.Forms.Label();
            this.uc選択列名横 = new mm70toolbox項目条件.uc選択列名();
            this.ucデータ項目条件横 = new mm70toolbox項目条件.ucデータ項目条件幅広();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Text = "縦軸";
            // 
            // uc選択列名縦
            // 
            this.uc選択列名縦.Location = new System.Drawing.Point(64, 12);
            this.uc選択列名縦.Name = "uc選択列名縦";
            this.uc選択列名縦.Size = new System.Drawing.Size(200, 27);
            this.uc選択列名縦.TabIndex = 0;
            this.uc選択列名縦.onChange += new mm70toolbox項目条件.uc選択列名.onChangeHandler(this.uc選択列名縦_onChange);
            // 
            // ucデータ項目条件縦
            // 
            this.ucデータ項目条件縦.Location = new System.Drawing.Point(64, 44);
            this.ucデータ項目条件縦.Name = "ucデータ項目条件縦";
            this.ucデータ項目条件縦.Size = new System.Drawing.Size(400, 32);
            this.ucデータ項目条件縦.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 96);
            this.label2.Name = "label2";
            this.label2.Text = "横軸";
            // 
            // uc選択列名横
            // 
            this.uc選択列名横.Location = new System.Drawing.Point(64, 92);
            this.uc選択列名横.Name = "uc選択列名横";
            this.uc選択列名横.Size = new System.Drawing.Size(200, 27);
            this.uc選択列名横.TabIndex = 2;
            this.uc選択列名横.onChange += new mm70toolbox項目条件.uc選択列名.onChangeHandler(this.uc選択列名横_onChange);
            // 
            // ucデータ項目条件横
            // 
            this.ucデータ項目条件横.Location = new System.Drawing.Point(64, 124);
            this.ucデータ項目条件横.Name = "ucデータ項目条件横";
            this.ucデータ項目条件横.Size = new System.Drawing.Size(400, 32);
            this.ucデータ項目条件横.TabIndex = 3;
            // 
            // uc範囲検索
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uc選択列名縦);
            this.Controls.Add(this.ucデータ項目条件縦);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.uc選択列名横);
            this.Controls.Add(this.ucデータ項目条件横);
            this.Name = "uc範囲検索";
            this.Size = new System.Drawing.Size(530, 282);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private mm70toolbox項目条件.uc選択列名 uc選択列名縦;
        private mm70toolbox項目条件.ucデータ項目条件幅広 ucデータ項目条件縦;
        private System.Windows.Forms.Label label2;
        private mm70toolbox項目条件.uc選択列名 uc選択列名横;
        private mm70toolbox項目条件.ucデータ項目条件幅広 ucデータ項目条件横;
    }
}
