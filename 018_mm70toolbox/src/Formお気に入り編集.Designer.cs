namespace mm70toolbox検索条件
{
    partial class Formお気に入り編集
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
            this.uc並べ替えリスト1 = new mm70toolbox検索条件.uc並べ替えリスト();
            this.btOk = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // uc並べ替えリスト1
            // 
            this.uc並べ替えリスト1.Location = new System.Drawing.Point(0, 0);
            this.uc並べ替えリスト1.Name = "uc並べ替えリスト1";
            this.uc並べ替えリスト1.Size = new System.Drawing.Size(432, 238);
            this.uc並べ替えリスト1.TabIndex = 0;
            this.uc並べ替えリスト1.Text = "お気に入りの編集";
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(232, 248);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(96, 40);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(336, 248);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(96, 40);
            this.button1.TabIndex = 2;
            this.button1.Text = "キャンセル";
            // 
            // Formお気に入り編集
            // 
            this.ClientSize = new System.Drawing.Size(432, 296);
            this.Controls.Add(this.uc並べ替えリスト1);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Formお気に入り編集";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "お気に入りの編集";
            this.Load += new System.EventHandler(this.Formお気に入り編集_Load);
            this.ResumeLayout(false);
        }

        private uc並べ替えリスト uc並べ替えリスト1;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button button1;
    }
}
