namespace MelroVo
{
    partial class IDD_RECORDS
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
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
            this.label1 = new System.Windows.Forms.Label();
            this.RecordNum = new System.Windows.Forms.Label();
            this.Read = new System.Windows.Forms.Button();
            this.Clear = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "记录条数";
            // 
            // RecordNum
            // 
            this.RecordNum.AutoSize = true;
            this.RecordNum.Location = new System.Drawing.Point(130, 23);
            this.RecordNum.Name = "RecordNum";
            this.RecordNum.Size = new System.Drawing.Size(100, 17);
            this.RecordNum.TabIndex = 1;
            this.RecordNum.Text = "0";
            // 
            // Read
            // 
            this.Read.Location = new System.Drawing.Point(700, 15);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(120, 36);
            this.Read.TabIndex = 2;
            this.Read.Text = "读取";
            this.Read.UseVisualStyleBackColor = true;
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // Clear
            // 
            this.Clear.Location = new System.Drawing.Point(840, 15);
            this.Clear.Name = "Clear";
            this.Clear.Size = new System.Drawing.Size(120, 36);
            this.Clear.TabIndex = 3;
            this.Clear.Text = "清除";
            this.Clear.UseVisualStyleBackColor = true;
            this.Clear.Click += new System.EventHandler(this.Clear_Click);
            // 
            // listBox1
            // 
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.IntegralHeight = false;
            this.listBox1.Location = new System.Drawing.Point(20, 65);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(940, 700);
            this.listBox1.TabIndex = 4;
            // 
            // IDD_RECORDS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(980, 785);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.RecordNum);
            this.Controls.Add(this.Read);
            this.Controls.Add(this.Clear);
            this.Controls.Add(this.listBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IDD_RECORDS";
            this.Text = "IDD_RECORDS";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label RecordNum;
        private System.Windows.Forms.Button Read;
        private System.Windows.Forms.Button Clear;
        private System.Windows.Forms.ListBox listBox1;
    }
}
