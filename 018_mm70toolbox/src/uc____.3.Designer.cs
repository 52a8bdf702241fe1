namespace mm70toolbox検索条件
{
    partial class uc標準条件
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc標準条件));
            this.label1 = new System.Windows.Forms.Label();
            this.listカテゴリ = new System.Windows.Forms.ListBox();
            this.list条件 = new System.Windows.Forms.ListBox();
            this.text検索 = new System.Windows.Forms.TextBox();
            this.ucHelp1 = new mm50toolbox.ucHelp();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelお気に入り = new System.Windows.Forms.Panel();
            this.btお気に入り変更 = new System.Windows.Forms.Button();
            this.ckお気に入り変更 = new System.Windows.Forms.CheckBox();
            this.btAdd = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btSearch = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.panelお気に入り.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 19);
            this.label1.TabIndex = 38;
            this.label1.Text = "登録された条件で検索します";
            // 
            // listカテゴリ
            // 
            this.listカテゴリ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listカテゴリ.FormattingEnabled = true;
            this.listカテゴリ.IntegralHeight = false;
            this.listカテゴリ.ItemHeight = 19;
            this.listカテゴリ.Location = new System.Drawing.Point(0, 40);
            this.listカテゴリ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listカテゴリ.Name = "listカテゴリ";
            this.listカテゴリ.Size = new System.Drawing.Size(160, 240);
            this.listカテゴリ.TabIndex = 0;
            this.listカテゴリ.SelectedIndexChanged += new System.EventHandler(this.listカテゴリ_SelectedIndexChanged);
            // 
            // list条件
            // 
            this.list条件.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list条件.FormattingEnabled = true;
            this.list条件.IntegralHeight = false;
            this.list条件.ItemHeight = 19;
            this.list条件.Location = new System.Drawing.Point(168, 40);
            this.list条件.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.list条件.Name = "list条件";
            this.list条件.Size = new System.Drawing.Size(312, 240);
            this.list条件.TabIndex = 1;
            this.toolTip1.SetToolTip(this.list条件, "@@@");
            this.list条件.SelectedIndexChanged += new System.EventHandler(this.list条件_SelectedIndexChanged);
            // 
            // text検索
            // 
            this.text検索.Location = new System.Drawing.Point(0, 0);
            this.text検索.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.text検索.Name = "text検索";
            this.text検索.Size = new System.Drawing.Size(160, 27);
            this.text検索.TabIndex = 2;
            // 
            // ucHelp1
            // 
            this.ucHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucHelp1.BackColor = System.Drawing.Color.Transparent;
            this.ucHelp1.Location = new System.Drawing.Point(448, 0);
            this.ucHelp1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucHelp1.mmHelpPath = ".";
            this.ucHelp1.mmIconSize = mm50toolbox.ucHelp.mmSize_e.Size32;
            this.ucHelp1.mmTitle = "検索_標準条件";
            this.ucHelp1.Name = "ucHelp1";
            this.ucHelp1.Size = new System.Drawing.Size(32, 32);
            this.ucHelp1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelお気に入り);
            this.panel1.Controls.Add(this.btAdd);
            this.panel1.Controls.Add(this.btSearch);
            this.panel1.Controls.Add(this.text検索);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 288);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 32);
            this.panel1.TabIndex = 40;
            // 
            // panelお気に入り
            // 
            this.panelお気に入り.Controls.Add(this.btお気に入り変更);
            this.panelお気に入り.Controls.Add(this.ckお気に入り変更);
            this.panelお気に入り.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelお気に入り.Location = new System.Drawing.Point(336, 0);
            this.panelお気に入り.Name = "panelお気に入り";
            this.panelお気に入り.Size = new System.Drawing.Size(144, 32);
            this.panelお気に入り.TabIndex = 42;
            // 
            // btお気に入り変更
            // 
            this.btお気に入り変更.Dock = System.Windows.Forms.DockStyle.Right;
            this.btお気に入り変更.Enabled = false;
            this.btお気に入り変更.Location = new System.Drawing.Point(72, 0);
            this.btお気に入り変更.Name = "btお気に入り変更";
            this.btお気に入り変更.Size = new System.Drawing.Size(72, 32);
            this.btお気に入り変更.TabIndex = 5;
            this.btお気に入り変更.Text = "変更";
            this.btお気に入り変更.UseVisualStyleBackColor = true;
            this.btお気に入り変更.Click += new System.EventHandler(this.btお気に入り変更_Click);
            // 
            // ckお気に入り変更
            // 
            this.ckお気に入り変更.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckお気に入り変更.AutoSize = true;
            this.ckお気に入り変更.Location = new System.Drawing.Point(16, 0);
            this.ckお気に入り変更.Name = "ckお気に入り変更";
            this.ckお気に入り変更.Size = new System.Drawing.Size(58, 23);
            this.ckお気に入り変更.TabIndex = 6;
            this.ckお気に入り変更.Text = "許可";
            this.ckお気に入り変更.UseVisualStyleBackColor = true;
            this.ckお気に入り変更.CheckedChanged += new System.EventHandler(this.ckお気に入り変更_CheckedChanged);
            // 
            // btAdd
            // 
            this.btAdd.ImageIndex = 0;
            this.btAdd.ImageList = this.imageList1;
            this.btAdd.Location = new System.Drawing.Point(168, 0);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(32, 32);
            this.btAdd.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btAdd, "お気に入りに追加します");
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "AddtoFavorites_7331.png");
            // 
            // btSearch
            // 
            this.btSearch.Image = global::mm70toolbox検索条件.Properties.Resources.Find_5650;
            this.btSearch.Location = new System.Drawing.Point(134, 2);
            this.btSearch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(24, 24);
            this.btSearch.TabIndex = 3;
            this.btSearch.UseVisualStyleBackColor = true;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::mm70toolbox検索条件.Properties.Resources.MSHelpCollectionDefinitionFile_11560_32x;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 37;
            this.pictureBox1.TabStop = false;
            // 
            // uc標準条件
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucHelp1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.listカテゴリ);
            this.Controls.Add(this.list条件);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "uc標準条件";
            this.Size = new System.Drawing.Size(480, 320);
            this.Load += new System.EventHandler(this.uc標準条件_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelお気に入り.ResumeLayout(false);
            this.panelお気に入り.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListBox listカテゴリ;
        private System.Windows.Forms.ListBox list条件;
        private System.Windows.Forms.TextBox text検索;
        private System.Windows.Forms.Button btSearch;
        private mm50toolbox.ucHelp ucHelp1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckBox ckお気に入り変更;
        private System.Windows.Forms.Panel panelお気に入り;
        private System.Windows.Forms.Button btお気に入り変更;
    }
}
