namespace mm70Plg個人詳細 {
    partial class uc冠動脈 {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc冠動脈));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_年代1 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_年代2 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_年代3 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_層別1 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_層別2 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_層別3 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_層別4 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_層別5 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_層別6 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表1 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表4 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表7 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表10 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表13 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表16 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表17 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表14 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表11 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表8 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表5 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表2 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表18 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表15 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表12 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表9 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表6 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_表3 = new System.Windows.Forms.Label();
            this.label冠動脈1 = new System.Windows.Forms.Label();
            this.label冠動脈2 = new System.Windows.Forms.Label();
            this.label冠動脈3 = new System.Windows.Forms.Label();
            this.label冠動脈4 = new System.Windows.Forms.Label();
            this.label冠動脈5 = new System.Windows.Forms.Label();
            this.label冠動脈6 = new System.Windows.Forms.Label();
            this.label冠動脈7 = new System.Windows.Forms.Label();
            this.label冠動脈リスク3 = new System.Windows.Forms.Label();
            this.label冠動脈リスク4 = new System.Windows.Forms.Label();
            this.label冠動脈リスク1 = new System.Windows.Forms.Label();
            this.label冠動脈リスク2 = new System.Windows.Forms.Label();
            this.label冠動脈リスク_NONHDL = new System.Windows.Forms.Label();
            this.label冠動脈リスク_LH = new System.Windows.Forms.Label();
            this.label冠動脈リスク_Point = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(235, 22);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(3, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "LDL-C";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(90, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 15);
            this.label3.TabIndex = 11;
            this.label3.Text = "目標値";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(165, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 15);
            this.label4.TabIndex = 12;
            this.label4.Text = "non-HDL";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(165, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 15);
            this.label5.TabIndex = 13;
            this.label5.Text = "LH比";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(3, 166);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 15);
            this.label6.TabIndex = 14;
            this.label6.Text = "①";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(3, 214);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 15);
            this.label7.TabIndex = 15;
            this.label7.Text = "②";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(25, 196);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 15);
            this.label8.TabIndex = 16;
            this.label8.Text = "２次予防";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(25, 246);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 15);
            this.label9.TabIndex = 17;
            this.label9.Text = "カテゴリーⅢ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(120, 164);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(22, 15);
            this.label10.TabIndex = 18;
            this.label10.Text = "③";
            // 
            // label冠動脈リスク_年代1
            // 
            this.label冠動脈リスク_年代1.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_年代1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_年代1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_年代1.Location = new System.Drawing.Point(33, 283);
            this.label冠動脈リスク_年代1.Name = "label冠動脈リスク_年代1";
            this.label冠動脈リスク_年代1.Size = new System.Drawing.Size(34, 16);
            this.label冠動脈リスク_年代1.TabIndex = 19;
            this.label冠動脈リスク_年代1.Text = "40";
            this.label冠動脈リスク_年代1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_年代2
            // 
            this.label冠動脈リスク_年代2.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_年代2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_年代2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_年代2.Location = new System.Drawing.Point(33, 298);
            this.label冠動脈リスク_年代2.Name = "label冠動脈リスク_年代2";
            this.label冠動脈リスク_年代2.Size = new System.Drawing.Size(34, 16);
            this.label冠動脈リスク_年代2.TabIndex = 20;
            this.label冠動脈リスク_年代2.Text = "50";
            this.label冠動脈リスク_年代2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_年代3
            // 
            this.label冠動脈リスク_年代3.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_年代3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_年代3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_年代3.Location = new System.Drawing.Point(33, 313);
            this.label冠動脈リスク_年代3.Name = "label冠動脈リスク_年代3";
            this.label冠動脈リスク_年代3.Size = new System.Drawing.Size(34, 16);
            this.label冠動脈リスク_年代3.TabIndex = 21;
            this.label冠動脈リスク_年代3.Text = "60";
            this.label冠動脈リスク_年代3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_層別1
            // 
            this.label冠動脈リスク_層別1.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_層別1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_層別1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_層別1.Location = new System.Drawing.Point(66, 268);
            this.label冠動脈リスク_層別1.Name = "label冠動脈リスク_層別1";
            this.label冠動脈リスク_層別1.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_層別1.TabIndex = 22;
            this.label冠動脈リスク_層別1.Text = "０";
            this.label冠動脈リスク_層別1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_層別2
            // 
            this.label冠動脈リスク_層別2.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_層別2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_層別2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_層別2.Location = new System.Drawing.Point(91, 268);
            this.label冠動脈リスク_層別2.Name = "label冠動脈リスク_層別2";
            this.label冠動脈リスク_層別2.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_層別2.TabIndex = 23;
            this.label冠動脈リスク_層別2.Text = "１";
            this.label冠動脈リスク_層別2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_層別3
            // 
            this.label冠動脈リスク_層別3.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_層別3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_層別3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_層別3.Location = new System.Drawing.Point(116, 268);
            this.label冠動脈リスク_層別3.Name = "label冠動脈リスク_層別3";
            this.label冠動脈リスク_層別3.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_層別3.TabIndex = 24;
            this.label冠動脈リスク_層別3.Text = "２";
            this.label冠動脈リスク_層別3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_層別4
            // 
            this.label冠動脈リスク_層別4.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_層別4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_層別4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_層別4.Location = new System.Drawing.Point(141, 268);
            this.label冠動脈リスク_層別4.Name = "label冠動脈リスク_層別4";
            this.label冠動脈リスク_層別4.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_層別4.TabIndex = 25;
            this.label冠動脈リスク_層別4.Text = "３";
            this.label冠動脈リスク_層別4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_層別5
            // 
            this.label冠動脈リスク_層別5.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_層別5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_層別5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_層別5.Location = new System.Drawing.Point(166, 268);
            this.label冠動脈リスク_層別5.Name = "label冠動脈リスク_層別5";
            this.label冠動脈リスク_層別5.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_層別5.TabIndex = 26;
            this.label冠動脈リスク_層別5.Text = "４";
            this.label冠動脈リスク_層別5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_層別6
            // 
            this.label冠動脈リスク_層別6.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_層別6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_層別6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_層別6.Location = new System.Drawing.Point(191, 268);
            this.label冠動脈リスク_層別6.Name = "label冠動脈リスク_層別6";
            this.label冠動脈リスク_層別6.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_層別6.TabIndex = 27;
            this.label冠動脈リスク_層別6.Text = "５";
            this.label冠動脈リスク_層別6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表1
            // 
            this.label冠動脈リスク_表1.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表1.Location = new System.Drawing.Point(66, 283);
            this.label冠動脈リスク_表1.Name = "label冠動脈リスク_表1";
            this.label冠動脈リスク_表1.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表1.TabIndex = 28;
            this.label冠動脈リスク_表1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表4
            // 
            this.label冠動脈リスク_表4.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表4.Location = new System.Drawing.Point(91, 283);
            this.label冠動脈リスク_表4.Name = "label冠動脈リスク_表4";
            this.label冠動脈リスク_表4.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表4.TabIndex = 29;
            this.label冠動脈リスク_表4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表7
            // 
            this.label冠動脈リスク_表7.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表7.Location = new System.Drawing.Point(116, 283);
            this.label冠動脈リスク_表7.Name = "label冠動脈リスク_表7";
            this.label冠動脈リスク_表7.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表7.TabIndex = 30;
            this.label冠動脈リスク_表7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表10
            // 
            this.label冠動脈リスク_表10.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表10.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表10.Location = new System.Drawing.Point(141, 283);
            this.label冠動脈リスク_表10.Name = "label冠動脈リスク_表10";
            this.label冠動脈リスク_表10.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表10.TabIndex = 31;
            this.label冠動脈リスク_表10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表13
            // 
            this.label冠動脈リスク_表13.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表13.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表13.Location = new System.Drawing.Point(166, 283);
            this.label冠動脈リスク_表13.Name = "label冠動脈リスク_表13";
            this.label冠動脈リスク_表13.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表13.TabIndex = 32;
            this.label冠動脈リスク_表13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表16
            // 
            this.label冠動脈リスク_表16.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表16.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表16.Location = new System.Drawing.Point(191, 283);
            this.label冠動脈リスク_表16.Name = "label冠動脈リスク_表16";
            this.label冠動脈リスク_表16.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表16.TabIndex = 33;
            this.label冠動脈リスク_表16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表17
            // 
            this.label冠動脈リスク_表17.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表17.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表17.Location = new System.Drawing.Point(191, 298);
            this.label冠動脈リスク_表17.Name = "label冠動脈リスク_表17";
            this.label冠動脈リスク_表17.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表17.TabIndex = 39;
            this.label冠動脈リスク_表17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表14
            // 
            this.label冠動脈リスク_表14.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表14.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表14.Location = new System.Drawing.Point(166, 298);
            this.label冠動脈リスク_表14.Name = "label冠動脈リスク_表14";
            this.label冠動脈リスク_表14.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表14.TabIndex = 38;
            this.label冠動脈リスク_表14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表11
            // 
            this.label冠動脈リスク_表11.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表11.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表11.Location = new System.Drawing.Point(141, 298);
            this.label冠動脈リスク_表11.Name = "label冠動脈リスク_表11";
            this.label冠動脈リスク_表11.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表11.TabIndex = 37;
            this.label冠動脈リスク_表11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表8
            // 
            this.label冠動脈リスク_表8.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表8.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表8.Location = new System.Drawing.Point(116, 298);
            this.label冠動脈リスク_表8.Name = "label冠動脈リスク_表8";
            this.label冠動脈リスク_表8.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表8.TabIndex = 36;
            this.label冠動脈リスク_表8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表5
            // 
            this.label冠動脈リスク_表5.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表5.Location = new System.Drawing.Point(91, 298);
            this.label冠動脈リスク_表5.Name = "label冠動脈リスク_表5";
            this.label冠動脈リスク_表5.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表5.TabIndex = 35;
            this.label冠動脈リスク_表5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表2
            // 
            this.label冠動脈リスク_表2.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表2.Location = new System.Drawing.Point(66, 298);
            this.label冠動脈リスク_表2.Name = "label冠動脈リスク_表2";
            this.label冠動脈リスク_表2.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表2.TabIndex = 34;
            this.label冠動脈リスク_表2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表18
            // 
            this.label冠動脈リスク_表18.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表18.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表18.Location = new System.Drawing.Point(191, 313);
            this.label冠動脈リスク_表18.Name = "label冠動脈リスク_表18";
            this.label冠動脈リスク_表18.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表18.TabIndex = 45;
            this.label冠動脈リスク_表18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表15
            // 
            this.label冠動脈リスク_表15.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表15.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表15.Location = new System.Drawing.Point(166, 313);
            this.label冠動脈リスク_表15.Name = "label冠動脈リスク_表15";
            this.label冠動脈リスク_表15.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表15.TabIndex = 44;
            this.label冠動脈リスク_表15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表12
            // 
            this.label冠動脈リスク_表12.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表12.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表12.Location = new System.Drawing.Point(141, 313);
            this.label冠動脈リスク_表12.Name = "label冠動脈リスク_表12";
            this.label冠動脈リスク_表12.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表12.TabIndex = 43;
            this.label冠動脈リスク_表12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表9
            // 
            this.label冠動脈リスク_表9.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表9.Location = new System.Drawing.Point(116, 313);
            this.label冠動脈リスク_表9.Name = "label冠動脈リスク_表9";
            this.label冠動脈リスク_表9.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表9.TabIndex = 42;
            this.label冠動脈リスク_表9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表6
            // 
            this.label冠動脈リスク_表6.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表6.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表6.Location = new System.Drawing.Point(91, 313);
            this.label冠動脈リスク_表6.Name = "label冠動脈リスク_表6";
            this.label冠動脈リスク_表6.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表6.TabIndex = 41;
            this.label冠動脈リスク_表6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク_表3
            // 
            this.label冠動脈リスク_表3.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク_表3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク_表3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_表3.Location = new System.Drawing.Point(66, 313);
            this.label冠動脈リスク_表3.Name = "label冠動脈リスク_表3";
            this.label冠動脈リスク_表3.Size = new System.Drawing.Size(26, 16);
            this.label冠動脈リスク_表3.TabIndex = 40;
            this.label冠動脈リスク_表3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈1
            // 
            this.label冠動脈1.BackColor = System.Drawing.Color.White;
            this.label冠動脈1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈1.Location = new System.Drawing.Point(143, 164);
            this.label冠動脈1.Name = "label冠動脈1";
            this.label冠動脈1.Size = new System.Drawing.Size(74, 17);
            this.label冠動脈1.TabIndex = 46;
            this.label冠動脈1.Text = "高血圧";
            this.label冠動脈1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈2
            // 
            this.label冠動脈2.BackColor = System.Drawing.Color.White;
            this.label冠動脈2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈2.Location = new System.Drawing.Point(143, 180);
            this.label冠動脈2.Name = "label冠動脈2";
            this.label冠動脈2.Size = new System.Drawing.Size(74, 17);
            this.label冠動脈2.TabIndex = 47;
            this.label冠動脈2.Text = "喫煙";
            this.label冠動脈2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈3
            // 
            this.label冠動脈3.BackColor = System.Drawing.Color.White;
            this.label冠動脈3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈3.Location = new System.Drawing.Point(143, 196);
            this.label冠動脈3.Name = "label冠動脈3";
            this.label冠動脈3.Size = new System.Drawing.Size(74, 17);
            this.label冠動脈3.TabIndex = 48;
            this.label冠動脈3.Text = "低HDL-C";
            this.label冠動脈3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈4
            // 
            this.label冠動脈4.BackColor = System.Drawing.Color.White;
            this.label冠動脈4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈4.Location = new System.Drawing.Point(143, 212);
            this.label冠動脈4.Name = "label冠動脈4";
            this.label冠動脈4.Size = new System.Drawing.Size(74, 17);
            this.label冠動脈4.TabIndex = 49;
            this.label冠動脈4.Text = "家族歴";
            this.label冠動脈4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈5
            // 
            this.label冠動脈5.BackColor = System.Drawing.Color.White;
            this.label冠動脈5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈5.Location = new System.Drawing.Point(143, 227);
            this.label冠動脈5.Name = "label冠動脈5";
            this.label冠動脈5.Size = new System.Drawing.Size(74, 17);
            this.label冠動脈5.TabIndex = 50;
            this.label冠動脈5.Text = "耐糖能異常";
            this.label冠動脈5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈6
            // 
            this.label冠動脈6.BackColor = System.Drawing.Color.White;
            this.label冠動脈6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈6.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈6.Location = new System.Drawing.Point(28, 165);
            this.label冠動脈6.Name = "label冠動脈6";
            this.label冠動脈6.Size = new System.Drawing.Size(74, 17);
            this.label冠動脈6.TabIndex = 51;
            this.label冠動脈6.Text = "冠動脈既往";
            this.label冠動脈6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈7
            // 
            this.label冠動脈7.BackColor = System.Drawing.Color.White;
            this.label冠動脈7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈7.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈7.Location = new System.Drawing.Point(28, 212);
            this.label冠動脈7.Name = "label冠動脈7";
            this.label冠動脈7.Size = new System.Drawing.Size(74, 17);
            this.label冠動脈7.TabIndex = 52;
            this.label冠動脈7.Text = "病態あり";
            this.label冠動脈7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク3
            // 
            this.label冠動脈リスク3.BackColor = System.Drawing.Color.White;
            this.label冠動脈リスク3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label冠動脈リスク3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク3.Location = new System.Drawing.Point(6, 82);
            this.label冠動脈リスク3.Name = "label冠動脈リスク3";
            this.label冠動脈リスク3.Size = new System.Drawing.Size(100, 18);
            this.label冠動脈リスク3.TabIndex = 53;
            this.label冠動脈リスク3.Text = "冠動脈既往";
            this.label冠動脈リスク3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label冠動脈リスク4
            // 
            this.label冠動脈リスク4.AutoSize = true;
            this.label冠動脈リスク4.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク4.Location = new System.Drawing.Point(3, 122);
            this.label冠動脈リスク4.Name = "label冠動脈リスク4";
            this.label冠動脈リスク4.Size = new System.Drawing.Size(92, 27);
            this.label冠動脈リスク4.TabIndex = 54;
            this.label冠動脈リスク4.Text = "LDL-C";
            // 
            // label冠動脈リスク1
            // 
            this.label冠動脈リスク1.AutoSize = true;
            this.label冠動脈リスク1.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク1.Location = new System.Drawing.Point(88, 55);
            this.label冠動脈リスク1.Name = "label冠動脈リスク1";
            this.label冠動脈リスク1.Size = new System.Drawing.Size(26, 27);
            this.label冠動脈リスク1.TabIndex = 55;
            this.label冠動脈リスク1.Text = "0";
            // 
            // label冠動脈リスク2
            // 
            this.label冠動脈リスク2.AutoSize = true;
            this.label冠動脈リスク2.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク2.Location = new System.Drawing.Point(3, 55);
            this.label冠動脈リスク2.Name = "label冠動脈リスク2";
            this.label冠動脈リスク2.Size = new System.Drawing.Size(26, 27);
            this.label冠動脈リスク2.TabIndex = 56;
            this.label冠動脈リスク2.Text = "0";
            // 
            // label冠動脈リスク_NONHDL
            // 
            this.label冠動脈リスク_NONHDL.AutoSize = true;
            this.label冠動脈リスク_NONHDL.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_NONHDL.Location = new System.Drawing.Point(166, 55);
            this.label冠動脈リスク_NONHDL.Name = "label冠動脈リスク_NONHDL";
            this.label冠動脈リスク_NONHDL.Size = new System.Drawing.Size(26, 27);
            this.label冠動脈リスク_NONHDL.TabIndex = 57;
            this.label冠動脈リスク_NONHDL.Text = "0";
            // 
            // label冠動脈リスク_LH
            // 
            this.label冠動脈リスク_LH.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_LH.Location = new System.Drawing.Point(158, 107);
            this.label冠動脈リスク_LH.Name = "label冠動脈リスク_LH";
            this.label冠動脈リスク_LH.Size = new System.Drawing.Size(74, 27);
            this.label冠動脈リスク_LH.TabIndex = 58;
            this.label冠動脈リスク_LH.Text = "0";
            this.label冠動脈リスク_LH.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label冠動脈リスク_Point
            // 
            this.label冠動脈リスク_Point.AutoSize = true;
            this.label冠動脈リスク_Point.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label冠動脈リスク_Point.Location = new System.Drawing.Point(214, 3);
            this.label冠動脈リスク_Point.Name = "label冠動脈リスク_Point";
            this.label冠動脈リスク_Point.Size = new System.Drawing.Size(22, 15);
            this.label冠動脈リスク_Point.TabIndex = 60;
            this.label冠動脈リスク_Point.Text = "○";
            this.label冠動脈リスク_Point.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(37, 182);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 61;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(37, 229);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 15);
            this.pictureBox2.TabIndex = 62;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(152, 244);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(15, 15);
            this.pictureBox3.TabIndex = 63;
            this.pictureBox3.TabStop = false;
            // 
            // uc冠動脈
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label冠動脈リスク_Point);
            this.Controls.Add(this.label冠動脈リスク_LH);
            this.Controls.Add(this.label冠動脈リスク_NONHDL);
            this.Controls.Add(this.label冠動脈リスク2);
            this.Controls.Add(this.label冠動脈リスク1);
            this.Controls.Add(this.label冠動脈リスク4);
            this.Controls.Add(this.label冠動脈リスク3);
            this.Controls.Add(this.label冠動脈7);
            this.Controls.Add(this.label冠動脈6);
            this.Controls.Add(this.label冠動脈5);
            this.Controls.Add(this.label冠動脈4);
            this.Controls.Add(this.label冠動脈3);
            this.Controls.Add(this.label冠動脈2);
            this.Controls.Add(this.label冠動脈1);
            this.Controls.Add(this.label冠動脈リスク_表18);
            this.Controls.Add(this.label冠動脈リスク_表15);
            this.Controls.Add(this.label冠動脈リスク_表12);
            this.Controls.Add(this.label冠動脈リスク_表9);
            this.Controls.Add(this.label冠動脈リスク_表6);
            this.Controls.Add(this.label冠動脈リスク_表3);
            this.Controls.Add(this.label冠動脈リスク_表17);
            this.Controls.Add(this.label冠動脈リスク_表14);
            this.Controls.Add(this.label冠動脈リスク_表11);
            this.Controls.Add(this.label冠動脈リスク_表8);
            this.Controls.Add(this.label冠動脈リスク_表5);
            this.Controls.Add(this.label冠動脈リスク_表2);
            this.Controls.Add(this.label冠動脈リスク_表16);
            this.Controls.Add(this.label冠動脈リスク_表13);
            this.Controls.Add(this.label冠動脈リスク_表10);
            this.Controls.Add(this.label冠動脈リスク_表7);
            this.Controls.Add(this.label冠動脈リスク_表4);
            this.Controls.Add(this.label冠動脈リスク_表1);
            this.Controls.Add(this.label冠動脈リスク_層別6);
            this.Controls.Add(this.label冠動脈リスク_層別5);
            this.Controls.Add(this.label冠動脈リスク_層別4);
            this.Controls.Add(this.label冠動脈リスク_層別3);
            this.Controls.Add(this.label冠動脈リスク_層別2);
            this.Controls.Add(this.label冠動脈リスク_層別1);
            this.Controls.Add(this.label冠動脈リスク_年代3);
            this.Controls.Add(this.label冠動脈リスク_年代2);
            this.Controls.Add(this.label冠動脈リスク_年代1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "uc冠動脈";
            this.Size = new System.Drawing.Size(235, 347);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label冠動脈リスク_年代1;
        private System.Windows.Forms.Label label冠動脈リスク_年代2;
        private System.Windows.Forms.Label label冠動脈リスク_年代3;
        private System.Windows.Forms.Label label冠動脈リスク_層別1;
        private System.Windows.Forms.Label label冠動脈リスク_層別2;
        private System.Windows.Forms.Label label冠動脈リスク_層別3;
        private System.Windows.Forms.Label label冠動脈リスク_層別4;
        private System.Windows.Forms.Label label冠動脈リスク_層別5;
        private System.Windows.Forms.Label label冠動脈リスク_層別6;
        private System.Windows.Forms.Label label冠動脈リスク_表1;
        private System.Windows.Forms.Label label冠動脈リスク_表4;
        private System.Windows.Forms.Label label冠動脈リスク_表7;
        private System.Windows.Forms.Label label冠動脈リスク_表10;
        private System.Windows.Forms.Label label冠動脈リスク_表13;
        private System.Windows.Forms.Label label冠動脈リスク_表16;
        private System.Windows.Forms.Label label冠動脈リスク_表17;
        private System.Windows.Forms.Label label冠動脈リスク_表14;
        private System.Windows.Forms.Label label冠動脈リスク_表11;
        private System.Windows.Forms.Label label冠動脈リスク_表8;
        private System.Windows.Forms.Label label冠動脈リスク_表5;
        private System.Windows.Forms.Label label冠動脈リスク_表2;
        private System.Windows.Forms.Label label冠動脈リスク_表18;
        private System.Windows.Forms.Label label冠動脈リスク_表15;
        private System.Windows.Forms.Label label冠動脈リスク_表12;
        private System.Windows.Forms.Label label冠動脈リスク_表9;
        private System.Windows.Forms.Label label冠動脈リスク_表6;
        private System.Windows.Forms.Label label冠動脈リスク_表3;
        private System.Windows.Forms.Label label冠動脈1;
        private System.Windows.Forms.Label label冠動脈2;
        private System.Windows.Forms.Label label冠動脈3;
        private System.Windows.Forms.Label label冠動脈4;
        private System.Windows.Forms.Label label冠動脈5;
        private System.Windows.Forms.Label label冠動脈6;
        private System.Windows.Forms.Label label冠動脈7;
        private System.Windows.Forms.Label label冠動脈リスク3;
        private System.Windows.Forms.Label label冠動脈リスク4;
        private System.Windows.Forms.Label label冠動脈リスク1;
        private System.Windows.Forms.Label label冠動脈リスク2;
        private System.Windows.Forms.Label label冠動脈リスク_NONHDL;
        private System.Windows.Forms.Label label冠動脈リスク_LH;
        private System.Windows.Forms.Label label冠動脈リスク_Point;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
    }
}
