namespace mm70Plg個人詳細
{
    partial class FormMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージャー リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.btSetting = new System.Windows.Forms.Button();
            this.bt帳票 = new System.Windows.Forms.Button();
            this.listView経年 = new System.Windows.Forms.ListView();
            this.uc冠動脈1 = new mm70Plg個人詳細.uc冠動脈();
            this.uc心血管リスク層別化1 = new mm70Plg個人詳細.uc心血管リスク層別化();
            this.SuspendLayout();
            // 
            // btSetting
            // 
            this.btSetting.Location = new System.Drawing.Point(8, 8);
            this.btSetting.Name = "btSetting";
            this.btSetting.Size = new System.Drawing.Size(96, 32);
            this.btSetting.TabIndex = 0;
            this.btSetting.Text = "設定";
            this.btSetting.UseVisualStyleBackColor = true;
            this.btSetting.Click += new System.EventHandler(this.btSetting_Click);
            // 
            // bt帳票
            // 
            this.bt帳票.Location = new System.Drawing.Point(112, 8);
            this.bt帳票.Name = "bt帳票";
            this.bt帳票.Size = new System.Drawing.Size(96, 32);
            this.bt帳票.TabIndex = 1;
            this.bt帳票.Text = "帳票";
            this.bt帳票.UseVisualStyleBackColor = true;
            this.bt帳票.Click += new System.EventHandler(this.bt帳票_Click);
            // 
            // listView経年
            // 
            this.listView経年.FullRowSelect = true;
            this.listView経年.HideSelection = false;
            this.listView経年.Location = new System.Drawing.Point(8, 48);
            this.listView経年.MultiSelect = false;
            this.listView経年.Name = "listView経年";
            this.listView経年.Size = new System.Drawing.Size(784, 160);
            this.listView経年.TabIndex = 2;
            this.listView経年.UseCompatibleStateImageBehavior = false;
            this.listView経年.View = System.Windows.Forms.View.Details;
            this.listView経年.SelectedIndexChanged += new System.EventHandler(this.listView経年_SelectedIndexChanged);
            // 
            // uc冠動脈1
            // 
            this.uc冠動脈1.Location = new System.Drawing.Point(8, 216);
            this.uc冠動脈1.Name = "uc冠動脈1";
            this.uc冠動脈1.Size = new System.Drawing.Size(235, 347);
            this.uc冠動脈1.TabIndex = 3;
            // 
            // uc心血管リスク層別化1
            // 
            this.uc心血管リスク層別化1.Location = new System.Drawing.Point(251, 216);
            this.uc心血管リスク層別化1.Name = "uc心血管リスク層別化1";
            this.uc心血管リスク層別化1.Size = new System.Drawing.Size(250, 349);
            this.uc心血管リスク層別化1.TabIndex = 4;
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 573);
            this.Controls.Add(this.uc心血管リスク層別化1);
            this.Controls.Add(this.uc冠動脈1);
            this.Controls.Add(this.listView経年);
            this.Controls.Add(this.bt帳票);
            this.Controls.Add(this.btSetting);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "個人詳細";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
