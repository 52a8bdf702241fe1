namespace mm70toolbox検索条件
{
    partial class uc差分検索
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
            this.uc選択列名1 = new mm70toolbox項目条件.uc選択列名();
            this.label1 = new System.Windows.Forms.Label();
            this.text差分値 = new System.Windows.Forms.TextBox();
            this.ck割合 = new System.Windows.Forms.CheckBox();
            this.combo差分 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // uc選択列名1
            // 
            this.uc選択列名1.Location = new System.Drawing.Point(16, 16);
            this.uc選択列名1.Name = "uc選択列名1";
            this.uc選択列名1.Size = new System.Drawing.Size(200, 27);
            this.uc選択列名1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(224, 20);
            this.label1.Name = "label1";
            this.label1.Text = "が昨年度から";
            // 
            // text差分値
            // 
            this.text差分値.Location = new System.Drawing.Point(16, 56);
            this.text差分値.Name = "text差分値";
            this.text差分値.Size = new System.Drawing.Size(80, 27);
            this.text差分値.TabIndex = 1;
            // 
            // ck割合
            // 
            this.ck割合.AutoSize = true;
            this.ck割合.Location = new System.Drawing.Point(104, 58);
            this.ck割合.Name = "ck割合";
            this.ck割合.TabIndex = 2;
            this.ck割合.Text = "%";
            // 
            // combo差分
            // 
            this.combo差分.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo差分.Location = new System.Drawing.Point(160, 56);
            this.combo差分.Name = "combo差分";
            this.combo差分.Size = new System.Drawing.Size(140, 27);
            this.combo差分.TabIndex = 3;
            // 
            // uc差分検索
            // 
            this.Controls.Add(this.uc選択列名1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.text差分値);
            this.Controls.Add(this.ck割合);
            this.Controls.Add(this.combo差分);
            this.Name = "uc差分検索";
            this.Size = new System.Drawing.Size(530, 288);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private mm70toolbox項目条件.uc選択列名 uc選択列名1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox text差分値;
        private System.Windows.Forms.CheckBox ck割合;
        private System.Windows.Forms.ComboBox combo差分;
    }
}
