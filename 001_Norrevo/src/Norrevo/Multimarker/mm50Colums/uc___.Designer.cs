namespace Norrevo.Multimarker.mm50Colums
{
    partial class uc列選択
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc列選択));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ucカテゴリ選択1 = new ucカテゴリ選択();
            this.textSearch = new System.Windows.Forms.TextBox();
            this.labelCount = new System.Windows.Forms.Label();
            this.btSearch = new System.Windows.Forms.Button();
            this.mmListView1 = new mm50Columns.mmListView();
            this.panelRight = new System.Windows.Forms.Panel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "date");
            this.imageList1.Images.SetKeyName(1, "number1");
            this.imageList1.Images.SetKeyName(2, "text");
            this.imageList1.Images.SetKeyName(3, "float1");
            this.imageList1.Images.SetKeyName(4, "number2");
            this.imageList1.Images.SetKeyName(5, "float");
            this.imageList1.Images.SetKeyName(6, "number");
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ucカテゴリ選択1);
            this.splitContainer1.Panel1.Controls.Add(this.textSearch);
            this.splitContainer1.Panel1.Controls.Add(this.labelCount);
            this.splitContainer1.Panel1.Controls.Add(this.btSearch);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.mmListView1);
            this.splitContainer1.Panel2.Controls.Add(this.panelRight);
            this.splitContainer1.Size = new System.Drawing.Size(408, 232);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 8;
            // 
            // ucカテゴリ選択1
            // 
            this.ucカテゴリ選択1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucカテゴリ選択1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucカテゴリ選択1.Location = new System.Drawing.Point(0, 0);
            this.ucカテゴリ選択1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucカテゴリ選択1.Name = "ucカテゴリ選択1";
            this.ucカテゴリ選択1.Size = new System.Drawing.Size(200, 200);
            this.ucカテゴリ選択1.TabIndex = 9;
            // 
            // textSearch
            // 
            this.textSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textSearch.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textSearch.Location = new System.Drawing.Point(0, 208);
            this.textSearch.Name = "textSearch";
            this.textSearch.Size = new System.Drawing.Size(129, 24);
            this.textSearch.TabIndex = 5;
            this.textSearch.Enter += new System.EventHandler(this.textSearch_Enter);
            // 
            // labelCount
            // 
            this.labelCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCount.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCount.Location = new System.Drawing.Point(160, 208);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(40, 19);
            this.labelCount.TabIndex = 2;
            this.labelCount.Text = "999";
            this.labelCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btSearch
            // 
            this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSearch.Image = global::Norrevo.Multimarker.mm50Colums.Properties.Resources.Find_5650;
            this.btSearch.Location = new System.Drawing.Point(129, 208);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(24, 24);
            this.btSearch.TabIndex = 6;
            this.btSearch.UseVisualStyleBackColor = true;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // mmListView1
            // 
            this.mmListView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmListView1.Location = new System.Drawing.Point(0, 0);
            this.mmListView1.Name = "mmListView1";
            this.mmListView1.Size = new System.Drawing.Size(200, 232);
            this.mmListView1.SmallImageList = this.imageList1;
            this.mmListView1.TabIndex = 6;
            this.mmListView1.UseCompatibleStateImageBehavior = false;
            this.mmListView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // panelRight
            // 
            this.panelRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelRight.Location = new System.Drawing.Point(200, 168);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(24, 32);
            this.panelRight.TabIndex = 1;
            // 
            // uc列選択
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uc列選択";
            this.Size = new System.Drawing.Size(440, 240);
            this.Load += new System.EventHandler(this.uc列選択_Load);
            this.EnabledChanged += new System.EventHandler(this.uc列選択_EnabledChanged);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox textSearch;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Label labelCount;
        private mm50Columns.mmListView mmListView1;
        private ucカテゴリ選択 ucカテゴリ選択1;
    }
}
