namespace mm70toolbox検索条件
{
    partial class ucマイ条件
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
            this.listマイ条件 = new System.Windows.Forms.ListView();
            this.panelTool = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textタイトル = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.text説明 = new System.Windows.Forms.TextBox();
            this.bt条件1 = new System.Windows.Forms.Button();
            this.comboOp1 = new System.Windows.Forms.ComboBox();
            this.bt条件2 = new System.Windows.Forms.Button();
            this.comboOp2 = new System.Windows.Forms.ComboBox();
            this.bt条件3 = new System.Windows.Forms.Button();
            this.bt追加 = new System.Windows.Forms.Button();
            this.bt変更 = new System.Windows.Forms.Button();
            this.bt削除 = new System.Windows.Forms.Button();
            this.panelTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // listマイ条件
            // 
            this.listマイ条件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listマイ条件.HideSelection = false;
            this.listマイ条件.MultiSelect = false;
            this.listマイ条件.Name = "listマイ条件";
            this.listマイ条件.ShowItemToolTips = true;
            this.listマイ条件.TabIndex = 0;
            this.listマイ条件.View = System.Windows.Forms.View.List;
            this.listマイ条件.SelectedIndexChanged += new System.EventHandler(this.listマイ条件_SelectedIndexChanged);
            // 
            // panelTool
            // 
            this.panelTool.Controls.Add(this.label1);
            this.panelTool.Controls.Add(this.textタイトル);
            this.panelTool.Controls.Add(this.label2);
            this.panelTool.Controls.Add(this.text説明);
            this.panelTool.Controls.Add(this.bt条件1);
            this.panelTool.Controls.Add(this.comboOp1);
            this.panelTool.Controls.Add(this.bt条件2);
            this.panelTool.Controls.Add(this.comboOp2);
            this.panelTool.Controls.Add(this.bt条件3);
            this.panelTool.Controls.Add(this.bt追加);
            this.panelTool.Controls.Add(this.bt変更);
            this.panelTool.Controls.Add(this.bt削除);
            this.panelTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTool.Name = "panelTool";
            this.panelTool.Size = new System.Drawing.Size(240, 282);
            this.panelTool.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 4);
            this.label1.Name = "label1";
            this.label1.Text = "タイトル";
            // 
            // textタイトル
            // 
            this.textタイトル.Location = new System.Drawing.Point(8, 24);
            this.textタイトル.Name = "textタイトル";
            this.textタイトル.Size = new System.Drawing.Size(224, 27);
            this.textタイトル.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 54);
            this.label2.Name = "label2";
            this.label2.Text = "説明";
            // 
            // text説明
            // 
            this.text説明.Location = new System.Drawing.Point(8, 74);
            this.text説明.Name = "text説明";
            this.text説明.Size = new System.Drawing.Size(224, 27);
            this.text説明.TabIndex = 1;
            // 
            // bt条件1
            // 
            this.bt条件1.AutoEllipsis = true;
            this.bt条件1.Location = new System.Drawing.Point(8, 106);
            this.bt条件1.Name = "bt条件1";
            this.bt条件1.Size = new System.Drawing.Size(224, 27);
            this.bt条件1.TabIndex = 2;
            this.bt条件1.Text = "（条件なし）";
            this.bt条件1.Click += new System.EventHandler(this.bt条件_Click);
            // 
            // comboOp1
            // 
            this.comboOp1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOp1.Location = new System.Drawing.Point(8, 136);
            this.comboOp1.Name = "comboOp1";
            this.comboOp1.Size = new System.Drawing.Size(96, 27);
            this.comboOp1.TabIndex = 3;
            // 
            // bt条件2
            // 
            this.bt条件2.AutoEllipsis = true;
            this.bt条件2.Location = new System.Drawing.Point(8, 166);
            this.bt条件2.Name = "bt条件2";
            this.bt条件2.Size = new System.Drawing.Size(224, 27);
            this.bt条件2.TabIndex = 4;
            this.bt条件2.Text = "（条件なし）";
            this.bt条件2.Click += new System.EventHandler(this.bt条件_Click);
            // 
            // comboOp2
            // 
            this.comboOp2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOp2.Location = new System.Drawing.Point(8, 196);
            this.comboOp2.Name = "comboOp2";
            this.comboOp2.Size = new System.Drawing.Size(96, 27);
            this.comboOp2.TabIndex = 5;
            // 
            // bt条件3
            // 
            this.bt条件3.AutoEllipsis = true;
            this.bt条件3.Location = new System.Drawing.Point(8, 226);
            this.bt条件3.Name = "bt条件3";
            this.bt条件3.Size = new System.Drawing.Size(224, 27);
            this.bt条件3.TabIndex = 6;
            this.bt条件3.Text = "（条件なし）";
            this.bt条件3.Click += new System.EventHandler(this.bt条件_Click);
            // 
            // bt追加
            // 
            this.bt追加.Location = new System.Drawing.Point(8, 256);
            this.bt追加.Name = "bt追加";
            this.bt追加.Size = new System.Drawing.Size(72, 26);
            this.bt追加.TabIndex = 7;
            this.bt追加.Text = "追加";
            this.bt追加.Click += new System.EventHandler(this.bt追加_Click);
            // 
            // bt変更
            // 
            this.bt変更.Location = new System.Drawing.Point(84, 256);
            this.bt変更.Name = "bt変更";
            this.bt変更.Size = new System.Drawing.Size(72, 26);
            this.bt変更.TabIndex = 8;
            this.bt変更.Text = "変更";
            this.bt変更.Click += new System.EventHandler(this.bt変更_Click);
            // 
            // bt削除
            // 
            this.bt削除.Location = new System.Drawing.Point(160, 256);
            this.bt削除.Name = "bt削除";
            this.bt削除.Size = new System.Drawing.Size(72, 26);
            this.bt削除.TabIndex = 9;
            this.bt削除.Text = "削除";
            this.bt削除.Click += new System.EventHandler(this.bt削除_Click);
            // 
            // ucマイ条件
            // 
            this.Controls.Add(this.listマイ条件);
            this.Controls.Add(this.panelTool);
            this.Name = "ucマイ条件";
            this.Size = new System.Drawing.Size(530, 282);
            this.panelTool.ResumeLayout(false);
            this.panelTool.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView listマイ条件;
        private System.Windows.Forms.Panel panelTool;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textタイトル;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox text説明;
        private System.Windows.Forms.Button bt条件1;
        private System.Windows.Forms.ComboBox comboOp1;
        private System.Windows.Forms.Button bt条件2;
        private System.Windows.Forms.ComboBox comboOp2;
        private System.Windows.Forms.Button bt条件3;
        private System.Windows.Forms.Button bt追加;
        private System.Windows.Forms.Button bt変更;
        private System.Windows.Forms.Button bt削除;
    }
}
