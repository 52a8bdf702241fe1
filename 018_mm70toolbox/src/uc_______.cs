/*
 * Designer part of uc並べ替えリスト. It builds the list that fills the left side and a 72-pixel right
 * panel with ▲, ▼, a delete button that starts disabled, and its 許可 checkbox.
 */
namespace mm70toolbox検索条件
{
    partial class uc並べ替えリスト
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btDown = new System.Windows.Forms.Button();
            this.btUp = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btDelete = new System.Windows.Forms.Button();
            this.ckDelete = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btDown
            // 
            this.btDown.Font = new System.Drawing.Font("Meiryo UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btDown.ForeColor = System.Drawing.Color.DimGray;
            this.btDown.Location = new System.Drawing.Point(8, 48);
            this.btDown.Name = "btDown";
            this.btDown.Size = new System.Drawing.Size(64, 40);
            this.btDown.TabIndex = 111;
            this.btDown.Text = "▼";
            this.btDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btDown.UseVisualStyleBackColor = true;
            this.btDown.Click += new System.EventHandler(this.btUp_Click);
            // 
            // btUp
            // 
            this.btUp.Font = new System.Drawing.Font("Meiryo UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btUp.ForeColor = System.Drawing.Color.DimGray;
            this.btUp.Location = new System.Drawing.Point(8, 0);
            this.btUp.Name = "btUp";
            this.btUp.Size = new System.Drawing.Size(64, 40);
            this.btUp.TabIndex = 110;
            this.btUp.Text = "▲";
            this.btUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btUp.UseVisualStyleBackColor = true;
            this.btUp.Click += new System.EventHandler(this.btUp_Click);
            // 
            // listView1
            // 
            this.listView1.AllowDrop = true;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(360, 238);
            this.listView1.TabIndex = 109;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btDelete);
            this.panel1.Controls.Add(this.ckDelete);
            this.panel1.Controls.Add(this.btUp);
            this.panel1.Controls.Add(this.btDown);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(360, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(72, 238);
            this.panel1.TabIndex = 112;
            // 
            // btDelete
            // 
            this.btDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btDelete.Enabled = false;
            this.btDelete.Image = global::mm70toolbox検索条件.Properties.Resources.Clearallrequests_8816;
            this.btDelete.Location = new System.Drawing.Point(8, 184);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(64, 32);
            this.btDelete.TabIndex = 112;
            this.btDelete.Text = "削除";
            this.btDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // ckDelete
            // 
            this.ckDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ckDelete.AutoSize = true;
            this.ckDelete.Location = new System.Drawing.Point(16, 216);
            this.ckDelete.Name = "ckDelete";
            this.ckDelete.Size = new System.Drawing.Size(58, 23);
            this.ckDelete.TabIndex = 113;
            this.ckDelete.Text = "許可";
            this.ckDelete.UseVisualStyleBackColor = true;
            this.ckDelete.CheckedChanged += new System.EventHandler(this.ckDelete_CheckedChanged);
            // 
            // uc並べ替えリスト
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "uc並べ替えリスト";
            this.Size = new System.Drawing.Size(432, 238);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// btDown and btUp are both wired to btUp_Click, which tells them apart by sender.
        /// </summary>
        private System.Windows.Forms.Button btDown;
        private System.Windows.Forms.Button btUp;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.CheckBox ckDelete;
    }
}
