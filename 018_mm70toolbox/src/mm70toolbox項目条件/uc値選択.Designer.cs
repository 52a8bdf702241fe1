namespace mm70toolbox項目条件
{
    partial class uc値選択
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboValue = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboValue
            // 
            this.comboValue.Location = new System.Drawing.Point(0, 0);
            this.comboValue.Name = "comboValue";
            this.comboValue.Size = new System.Drawing.Size(160, 27);
            this.comboValue.TabIndex = 0;
            this.comboValue.DropDown += new System.EventHandler(this.comboValue_DropDown);
            this.comboValue.TextChanged += new System.EventHandler(this.comboValue_TextChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // uc値選択
            // 
            this.Controls.Add(this.comboValue);
            this.Name = "uc値選択";
            this.Size = new System.Drawing.Size(184, 32);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox comboValue;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
