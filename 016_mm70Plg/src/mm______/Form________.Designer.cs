namespace mm70Plg判定.mm色付けルール
{
    partial class Form色付けルール管理
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form色付けルール管理));
            this.Lvマイリスト = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.uc項目編集1 = new mm70Plg判定.mm色付けルール.uc項目編集();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.ucVersion1 = new mm50toolbox.ucVersion();
            this.label1 = new System.Windows.Forms.Label();
            this.ucHelp1 = new mm50toolbox.ucHelp();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Lvマイリスト
            // 
            this.Lvマイリスト.Location = new System.Drawing.Point(80, 72);
            this.Lvマイリスト.Name = "Lvマイリスト";
            this.Lvマイリスト.Size = new System.Drawing.Size(544, 328);
            this.Lvマイリスト.TabIndex = 1;
            this.Lvマイリスト.UseCompatibleStateImageBehavior = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "AzureTable_color_16x.png");
            // 
            // uc項目編集1
            // 
            this.uc項目編集1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.uc項目編集1.Location = new System.Drawing.Point(80, 400);
            this.uc項目編集1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uc項目編集1.Name = "uc項目編集1";
            this.uc項目編集1.Size = new System.Drawing.Size(544, 32);
            this.uc項目編集1.TabIndex = 2;
            this.uc項目編集1.onClickEdit += new mm70Plg判定.mm色付けルール.uc項目編集.onClickHandle(this.uc項目編集1_onClickEdit);
            this.uc項目編集1.onClickAdd += new mm70Plg判定.mm色付けルール.uc項目編集.onClickHandle(this.uc項目編集1_onClickAdd);
            this.uc項目編集1.onClickCopy += new mm70Plg判定.mm色付けルール.uc項目編集.onClickHandle(this.uc項目編集1_onClickCopy);
            this.uc項目編集1.onClickDelete += new mm70Plg判定.mm色付けルール.uc項目編集.onClickHandle(this.uc項目編集1_onClickDelete);
            this.uc項目編集1.onClickReName += new mm70Plg判定.mm色付けルール.uc項目編集.onClickHandle(this.uc項目編集1_onClickReName);
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.label3);
            this.panelLeft.Controls.Add(this.ucVersion1);
            this.panelLeft.Location = new System.Drawing.Point(0, 72);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(80, 369);
            this.panelLeft.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 19);
            this.label3.TabIndex = 1;
            this.label3.Text = "ルール";
            // 
            // ucVersion1
            // 
            this.ucVersion1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucVersion1.Location = new System.Drawing.Point(0, 344);
            this.ucVersion1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucVersion1.Name = "ucVersion1";
            this.ucVersion1.Size = new System.Drawing.Size(80, 25);
            this.ucVersion1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(80, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 35);
            this.label1.TabIndex = 4;
            this.label1.Text = "色付けルール";
            // 
            // ucHelp1
            // 
            this.ucHelp1.BackColor = System.Drawing.Color.Transparent;
            this.ucHelp1.Location = new System.Drawing.Point(576, 0);
            this.ucHelp1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucHelp1.mmHelpPath = ".";
            this.ucHelp1.mmIconSize = mm50toolbox.ucHelp.mmSize_e.mm48;
            this.ucHelp1.mmTitle = "判定_設定_色付けルール管理";
            this.ucHelp1.Name = "ucHelp1";
            this.ucHelp1.Size = new System.Drawing.Size(48, 48);
            this.ucHelp1.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(253, 19);
            this.label2.TabIndex = 6;
            this.label2.Text = "色付けルールを追加、変更、削除します。";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // Form色付けルール管理
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ucHelp1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uc項目編集1);
            this.Controls.Add(this.Lvマイリスト);
            this.Controls.Add(this.panelLeft);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form色付けルール管理";
            this.Text = "色付けルール管理";
            this.Load += new System.EventHandler(this.Form色付けルール管理_Load);
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView Lvマイリスト;
        private System.Windows.Forms.ImageList imageList1;
        private uc項目編集 uc項目編集1;
        private System.Windows.Forms.Panel panelLeft;
        private mm50toolbox.ucVersion ucVersion1;
        private System.Windows.Forms.Label label1;
        private mm50toolbox.ucHelp ucHelp1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
    }
}
