namespace MelroVo
{
    partial class IDD_COM_DEBUG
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Config1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Config2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Config3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Config4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Config5 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Config6 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Config7 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Config8 = new System.Windows.Forms.TextBox();
            this.Read = new System.Windows.Forms.Button();
            this.Write = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(20, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 349);
            this.groupBox1.Text = "调试信息使能";
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 38);
            this.label1.Name = "label1";
            this.label1.Text = "配置1";
            this.groupBox1.Controls.Add(this.label1);
            // 
            // Config1
            // 
            this.Config1.Location = new System.Drawing.Point(170, 35);
            this.Config1.Name = "Config1";
            this.Config1.Size = new System.Drawing.Size(250, 27);
            this.groupBox1.Controls.Add(this.Config1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 76);
            this.label2.Name = "label2";
            this.label2.Text = "配置2";
            this.groupBox1.Controls.Add(this.label2);
            // 
            // Config2
            // 
            this.Config2.Location = new System.Drawing.Point(170, 73);
            this.Config2.Name = "Config2";
            this.Config2.Size = new System.Drawing.Size(250, 27);
            this.groupBox1.Controls.Add(this.Config2);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 114);
            this.label3.Name = "label3";
            this.label3.Text = "配置3";
            this.groupBox1.Controls.Add(this.label3);
            // 
            // Config3
            // 
            this.Config3.Location = new System.Drawing.Point(170, 111);
            this.Config3.Name = "Config3";
            this.Config3.Size = new System.Drawing.Size(250, 27);
            this.groupBox1.Controls.Add(this.Config3);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 152);
            this.label4.Name = "label4";
            this.label4.Text = "配置4";
            this.groupBox1.Controls.Add(this.label4);
            // 
            // Config4
            // 
            this.Config4.Location = new System.Drawing.Point(170, 149);
            this.Config4.Name = "Config4";
            this.Config4.Size = new System.Drawing.Size(250, 27);
            this.groupBox1.Controls.Add(this.Config4);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 190);
            this.label5.Name = "label5";
            this.label5.Text = "配置5";
            this.groupBox1.Controls.Add(this.label5);
            // 
            // Config5
            // 
            this.Config5.Location = new System.Drawing.Point(170, 187);
            this.Config5.Name = "Config5";
            this.Config5.Size = new System.Drawing.Size(250, 27);
            this.groupBox1.Controls.Add(this.Config5);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 228);
            this.label6.Name = "label6";
            this.label6.Text = "配置6";
            this.groupBox1.Controls.Add(this.label6);
            // 
            // Config6
            // 
            this.Config6.Location = new System.Drawing.Point(170, 225);
            this.Config6.Name = "Config6";
            this.Config6.Size = new System.Drawing.Size(250, 27);
            this.groupBox1.Controls.Add(this.Config6);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 266);
            this.label7.Name = "label7";
            this.label7.Text = "配置7";
            this.groupBox1.Controls.Add(this.label7);
            // 
            // Config7
            // 
            this.Config7.Location = new System.Drawing.Point(170, 263);
            this.Config7.Name = "Config7";
            this.Config7.Size = new System.Drawing.Size(250, 27);
            this.groupBox1.Controls.Add(this.Config7);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 304);
            this.label8.Name = "label8";
            this.label8.Text = "配置8";
            this.groupBox1.Controls.Add(this.label8);
            // 
            // Config8
            // 
            this.Config8.Location = new System.Drawing.Point(170, 301);
            this.Config8.Name = "Config8";
            this.Config8.Size = new System.Drawing.Size(250, 27);
            this.groupBox1.Controls.Add(this.Config8);
            // 
            // Read
            // 
            this.Read.Location = new System.Drawing.Point(150, 380);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(150, 46);
            this.Read.Text = "读取";
            this.Read.UseVisualStyleBackColor = true;
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // Write
            // 
            this.Write.Location = new System.Drawing.Point(310, 380);
            this.Write.Name = "Write";
            this.Write.Size = new System.Drawing.Size(150, 46);
            this.Write.Text = "写入";
            this.Write.UseVisualStyleBackColor = true;
            this.Write.Click += new System.EventHandler(this.Write_Click);
            // 
            // IDD_COM_DEBUG
            // 
            this.ClientSize = new System.Drawing.Size(480, 450);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Read);
            this.Controls.Add(this.Write);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IDD_COM_DEBUG";
            this.Text = "IDD_COM_DEBUG";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Config1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Config2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Config3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Config4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Config5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Config6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Config7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Config8;
        private System.Windows.Forms.Button Read;
        private System.Windows.Forms.Button Write;
    }
}
