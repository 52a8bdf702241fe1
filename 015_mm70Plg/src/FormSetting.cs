/*
 * A fixed-size dialog that edits the two flags of the mmSetting object assigned to mm設定. On load
 * it applies the host's icon and theme colour, then copies both flags into the checkboxes. OK
 * copies the checkbox states back and sets DialogResult.OK, which closes a modally shown dialog.
 * Cancel closes with the DialogResult the designer gives it and leaves mm設定 unchanged. mm設定 must
 * be assigned before the form loads, because the Load handler reads it.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace mm70Plg個人詳細
{
    public class FormSetting : Form
    {
        private IContainer components = null;

        private Button btOk;
        private Button btCancel;
        private Panel panelLeft;
        private Label label2;
        private CheckBox ck男性;
        private CheckBox ck女性;
        private Label label3;


        public FormSetting()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;
        }



        /// <summary>
        /// Must be set before the form is shown; the Load handler reads it and OK writes back into
        /// this same instance.
        /// </summary>
        internal mmSetting mm設定 { get; set; }


        private void FormSetting_Load(object sender, EventArgs e)
        {
            Icon = mm50simple.実行環境.AppIcon;
            BackColor = mm50simple.実行環境.色設定.rz20テーマ色(1);
            panelLeft.BackColor = mm50simple.実行環境.色設定.rz20テーマ色(1);

            Text = "設定";
            ck男性.Checked = mm設定.男性;
            ck女性.Checked = mm設定.女性;

        }

        /// <summary>
        /// If an exception is thrown while the flags are copied, DialogResult is not set, so the
        /// dialog stays open after the error message.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                mm設定.男性 = ck男性.Checked;
                mm設定.女性 = ck女性.Checked;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; mm設定 is not owned by the form and is
            // left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ck男性 = new System.Windows.Forms.CheckBox();
            this.ck女性 = new System.Windows.Forms.CheckBox();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(264, 280);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(96, 40);
            this.btOk.TabIndex = 14;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(368, 280);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(96, 40);
            this.btCancel.TabIndex = 13;
            this.btCancel.Text = "キャンセル";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // panelLeft
            // 
            this.panelLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelLeft.Controls.Add(this.label3);
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(80, 320);
            this.panelLeft.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 40);
            this.label3.TabIndex = 18;
            this.label3.Text = "絞り込み\r\n条件";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(88, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "性別";
            // 
            // ck男性
            // 
            this.ck男性.AutoSize = true;
            this.ck男性.Location = new System.Drawing.Point(152, 8);
            this.ck男性.Name = "ck男性";
            this.ck男性.Size = new System.Drawing.Size(60, 24);
            this.ck男性.TabIndex = 16;
            this.ck男性.Text = "男性";
            this.ck男性.UseVisualStyleBackColor = true;
            // 
            // ck女性
            // 
            this.ck女性.AutoSize = true;
            this.ck女性.Location = new System.Drawing.Point(224, 8);
            this.ck女性.Name = "ck女性";
            this.ck女性.Size = new System.Drawing.Size(60, 24);
            this.ck女性.TabIndex = 17;
            this.ck女性.Text = "女性";
            this.ck女性.UseVisualStyleBackColor = true;
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 321);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ck女性);
            this.Controls.Add(this.ck男性);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormSetting";
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
