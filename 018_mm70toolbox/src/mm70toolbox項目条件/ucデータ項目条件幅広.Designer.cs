namespace mm70toolbox項目条件
{
    partial class ucデータ項目条件幅広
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
            this.text下限 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.text上限 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // text下限
            // 
            this.text下限.Location = new System.Drawing.Point(0, 0);
            this.text下限.Name = "text下限";
            this.text下限.Size = new System.Drawing.Size(96, 27);
            this.text下限.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(100, 4);
            this.label1.Name = "label1";
            this.label1.Text = "以上";
            // 
            // text上限
            // 
            this.text上限.Location = new System.Drawing.Point(152, 0);
            this.text上限.Name = "text上限";
            this.text上限.Size = new System.Drawing.Size(96, 27);
            this.text上限.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(252, 4);
            this.label2.Name = "label2";
            this.label2.Text = "以下";
            // 
            // ucデータ項目条件幅広
            // 
            this.Controls.Add(this.text下限);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.text上限);
            this.Controls.Add(this.label2);
            this.Name = "ucデータ項目条件幅広";
            this.Size = new System.Drawing.Size(400, 32);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox text下限;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox text上限;
        private System.Windows.Forms.Label label2;
    }
}
