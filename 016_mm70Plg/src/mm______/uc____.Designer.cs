namespace mm70Plg判定.mm色付けルール
{
    partial class uc項目編集
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc項目編集));
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btReName = new System.Windows.Forms.Button();
            this.btCopy = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btEdit = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btDelete = new System.Windows.Forms.Button();
            this.ckDelete = new System.Windows.Forms.CheckBox();
            this.btAdd = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelBottom.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btReName);
            this.panelBottom.Controls.Add(this.btCopy);
            this.panelBottom.Controls.Add(this.btEdit);
            this.panelBottom.Controls.Add(this.panel3);
            this.panelBottom.Controls.Add(this.btAdd);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBottom.Location = new System.Drawing.Point(0, 0);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(339, 32);
            this.panelBottom.TabIndex = 109;
            // 
            // btReName
            // 
            this.btReName.ImageIndex = 0;
            this.btReName.Location = new System.Drawing.Point(184, 0);
            this.btReName.Name = "btReName";
            this.btReName.Size = new System.Drawing.Size(32, 32);
            this.btReName.TabIndex = 7;
            this.btReName.Text = "名";
            this.toolTip1.SetToolTip(this.btReName, "名前を変更します");
            this.btReName.UseVisualStyleBackColor = true;
            this.btReName.Click += new System.EventHandler(this.btReName_Click);
            // 
            // btCopy
            // 
            this.btCopy.ImageIndex = 0;
            this.btCopy.ImageList = this.imageList1;
            this.btCopy.Location = new System.Drawing.Point(136, 0);
            this.btCopy.Name = "btCopy";
            this.btCopy.Size = new System.Drawing.Size(32, 32);
            this.btCopy.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btCopy, "コピーします");
            this.btCopy.UseVisualStyleBackColor = true;
            this.btCopy.Click += new System.EventHandler(this.btCopy_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "CopyToClipboard.ico");
            this.imageList1.Images.SetKeyName(1, "action_add_16xLG.png");
            this.imageList1.Images.SetKeyName(2, "PencilAngled_16xLG_color.png");
            this.imageList1.Images.SetKeyName(3, "Clearallrequests_8816.png");
            // 
            // btEdit
            // 
            this.btEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btEdit.ImageKey = "PencilAngled_16xLG_color.png";
            this.btEdit.ImageList = this.imageList1;
            this.btEdit.Location = new System.Drawing.Point(0, 0);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(88, 32);
            this.btEdit.TabIndex = 1;
            this.btEdit.Text = "変更する";
            this.btEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btEdit, "変更します");
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btDelete);
            this.panel3.Controls.Add(this.ckDelete);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(251, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(88, 32);
            this.panel3.TabIndex = 5;
            // 
            // btDelete
            // 
            this.btDelete.Enabled = false;
            this.btDelete.ImageIndex = 3;
            this.btDelete.ImageList = this.imageList1;
            this.btDelete.Location = new System.Drawing.Point(64, 0);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(24, 24);
            this.btDelete.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btDelete, "削除します");
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // ckDelete
            // 
            this.ckDelete.AutoSize = true;
            this.ckDelete.Location = new System.Drawing.Point(8, 0);
            this.ckDelete.Name = "ckDelete";
            this.ckDelete.Size = new System.Drawing.Size(58, 23);
            this.ckDelete.TabIndex = 3;
            this.ckDelete.Text = "許可";
            this.ckDelete.UseVisualStyleBackColor = true;
            this.ckDelete.CheckedChanged += new System.EventHandler(this.ckDelete_CheckedChanged);
            // 
            // btAdd
            // 
            this.btAdd.ImageIndex = 1;
            this.btAdd.ImageList = this.imageList1;
            this.btAdd.Location = new System.Drawing.Point(96, 0);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(32, 32);
            this.btAdd.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btAdd, "追加します");
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // uc項目編集
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBottom);
            this.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "uc項目編集";
            this.Size = new System.Drawing.Size(339, 44);
            this.panelBottom.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btCopy;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox ckDelete;
        internal System.Windows.Forms.Button btEdit;
        internal System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.ImageList imageList1;
        internal System.Windows.Forms.Button btReName;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
