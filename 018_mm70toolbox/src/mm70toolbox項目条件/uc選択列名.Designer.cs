namespace mm70toolbox項目条件
{
    partial class uc選択列名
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
            this.comboColumn = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // comboColumn
            // 
            this.comboColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboColumn.Name = "comboColumn";
            this.comboColumn.TabIndex = 0;
            this.comboColumn.SelectedIndexChanged += new System.EventHandler(this.comboColumn_SelectedIndexChanged);
            // 
            // uc選択列名
            // 
            this.Controls.Add(this.comboColumn);
            this.Name = "uc選択列名";
            this.Size = new System.Drawing.Size(200, 27);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox comboColumn;
    }
}
