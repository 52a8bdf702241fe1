namespace mm70toolbox検索条件 {
    partial class uc項目検索_データ項目_男女別あり {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Norrevo.Multimarker.mm50Colums.mm50列情報 xActive列情報;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.ucデータ項目条件2 = new mm70toolbox項目条件.ucデータ項目条件幅広();
            this.panel男女別 = new System.Windows.Forms.Panel();
            this.ucデータ項目条件幅広2 = new mm70toolbox項目条件.ucデータ項目条件幅広();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ucデータ項目条件幅広1 = new mm70toolbox項目条件.ucデータ項目条件幅広();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel男女別.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ucデータ項目条件2
            // 
            this.ucデータ項目条件2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucデータ項目条件2.Location = new System.Drawing.Point(0, 0);
            this.ucデータ項目条件2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucデータ項目条件2.mm列情報 = null;
            this.ucデータ項目条件2.Name = "ucデータ項目条件2";
            this.ucデータ項目条件2.Size = new System.Drawing.Size(440, 32);
            this.ucデータ項目条件2.TabIndex = 76;
            // 
            // panel男女別
            // 
            this.panel男女別.Controls.Add(this.ucデータ項目条件幅広2);
            this.panel男女別.Controls.Add(this.label3);
            this.panel男女別.Controls.Add(this.label2);
            this.panel男女別.Controls.Add(this.ucデータ項目条件幅広1);
            this.panel男女別.Location = new System.Drawing.Point(0, 80);
            this.panel男女別.Name = "panel男女別";
            this.panel男女別.Size = new System.Drawing.Size(448, 72);
            this.panel男女別.TabIndex = 78;
            // 
            // ucデータ項目条件幅広2
            // 
            this.ucデータ項目条件幅広2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucデータ項目条件幅広2.Location = new System.Drawing.Point(40, 32);
            this.ucデータ項目条件幅広2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucデータ項目条件幅広2.mm列情報 = null;
            this.ucデータ項目条件幅広2.Name = "ucデータ項目条件幅広2";
            this.ucデータ項目条件幅広2.Size = new System.Drawing.Size(400, 32);
            this.ucデータ項目条件幅広2.TabIndex = 80;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 19);
            this.label3.TabIndex = 79;
            this.label3.Text = "女性";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 19);
            this.label2.TabIndex = 78;
            this.label2.Text = "男性";
            // 
            // ucデータ項目条件幅広1
            // 
            this.ucデータ項目条件幅広1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucデータ項目条件幅広1.Location = new System.Drawing.Point(40, 0);
            this.ucデータ項目条件幅広1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucデータ項目条件幅広1.mm列情報 = null;
            this.ucデータ項目条件幅広1.Name = "ucデータ項目条件幅広1";
            this.ucデータ項目条件幅広1.Size = new System.Drawing.Size(400, 32);
            this.ucデータ項目条件幅広1.TabIndex = 77;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ucデータ項目条件2);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(448, 72);
            this.panel2.TabIndex = 79;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::mm70toolbox検索条件.Properties.Resources.f12_SortDownArrowBlue;
            this.pictureBox1.Location = new System.Drawing.Point(440, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 12);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 80;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // uc項目検索_データ項目_男女別あり
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel男女別);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "uc項目検索_データ項目_男女別あり";
            this.Size = new System.Drawing.Size(460, 172);
            this.Load += new System.EventHandler(this.uc項目検索_データ項目_条件付き_Load);
            this.panel男女別.ResumeLayout(false);
            this.panel男女別.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        System.Collections.Generic.List<string> lst列名_男女別条件 = new System.Collections.Generic.List<string>() {
            "腹囲", "血清クレアチニン", "体脂肪率", "ヘマトクリット値", "血色素量" ,"赤血球数"
        };
        private mm70toolbox項目条件.ucデータ項目条件幅広 ucデータ項目条件2;
        private System.Windows.Forms.Panel panel男女別;
        private mm70toolbox項目条件.ucデータ項目条件幅広 ucデータ項目条件幅広2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private mm70toolbox項目条件.ucデータ項目条件幅広 ucデータ項目条件幅広1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
