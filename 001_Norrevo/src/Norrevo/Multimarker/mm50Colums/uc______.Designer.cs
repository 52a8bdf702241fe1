using mm50simple;

namespace Norrevo.Multimarker.mm50Colums
{
    partial class ucカテゴリ選択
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
            this.mmTreeView1 = new mmTreeView();
            this.SuspendLayout();
            // 
            // mmTreeView1
            // 
            this.mmTreeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mmTreeView1.FullRowSelect = true;
            this.mmTreeView1.HideSelection = false;
            this.mmTreeView1.Location = new System.Drawing.Point(0, 0);
            this.mmTreeView1.Name = "mmTreeView1";
            this.mmTreeView1.Size = new System.Drawing.Size(200, 200);
            this.mmTreeView1.TabIndex = 8;
            this.mmTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mmTreeView1_AfterSelect);
            // 
            // ucカテゴリ選択
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mmTreeView1);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucカテゴリ選択";
            this.Size = new System.Drawing.Size(225, 238);
            this.Load += new System.EventHandler(this.ucカテゴリ選択_Load);
            this.EnabledChanged += new System.EventHandler(this.ucカテゴリ選択_EnabledChanged);
            this.ResumeLayout(false);

        }

        #endregion

        internal mmTreeView mmTreeView1;
    }
}
