namespace MelroVo
{
    partial class IDD_COM_COF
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.RS232Baud = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.RS485Baud = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.RS232Data = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.RS485Data = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.RS232Check = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.RS485Check = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RS232Stop = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.RS485Stop = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.IntervalTime = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.OverTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.NoDataTime = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.RS485Setting = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.RS232RS485Time = new System.Windows.Forms.TextBox();
            this.Read = new System.Windows.Forms.Button();
            this.Write = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(20, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 240);
            this.groupBox1.Text = "RS232";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(480, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(440, 420);
            this.groupBox2.Text = "RS485";
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(20, 280);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(440, 100);
            this.groupBox3.Text = "RS232/RS485";
            this.groupBox3.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 43);
            this.label1.Name = "label1";
            this.label1.Text = "波特率";
            this.groupBox1.Controls.Add(this.label1);
            // 
            // RS232Baud
            // 
            this.RS232Baud.Location = new System.Drawing.Point(220, 40);
            this.RS232Baud.Name = "RS232Baud";
            this.RS232Baud.Size = new System.Drawing.Size(190, 27);
            this.RS232Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RS232Baud.Items.AddRange(new object[] { "1200", "1800", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            this.groupBox1.Controls.Add(this.RS232Baud);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 43);
            this.label5.Name = "label5";
            this.label5.Text = "波特率";
            this.groupBox2.Controls.Add(this.label5);
            // 
            // RS485Baud
            // 
            this.RS485Baud.Location = new System.Drawing.Point(220, 40);
            this.RS485Baud.Name = "RS485Baud";
            this.RS485Baud.Size = new System.Drawing.Size(190, 27);
            this.RS485Baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RS485Baud.Items.AddRange(new object[] { "1200", "1800", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            this.groupBox2.Controls.Add(this.RS485Baud);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 88);
            this.label2.Name = "label2";
            this.label2.Text = "数据位";
            this.groupBox1.Controls.Add(this.label2);
            // 
            // RS232Data
            // 
            this.RS232Data.Location = new System.Drawing.Point(220, 85);
            this.RS232Data.Name = "RS232Data";
            this.RS232Data.Size = new System.Drawing.Size(190, 27);
            this.RS232Data.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RS232Data.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            this.groupBox1.Controls.Add(this.RS232Data);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 88);
            this.label6.Name = "label6";
            this.label6.Text = "数据位";
            this.groupBox2.Controls.Add(this.label6);
            // 
            // RS485Data
            // 
            this.RS485Data.Location = new System.Drawing.Point(220, 85);
            this.RS485Data.Name = "RS485Data";
            this.RS485Data.Size = new System.Drawing.Size(190, 27);
            this.RS485Data.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RS485Data.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            this.groupBox2.Controls.Add(this.RS485Data);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 133);
            this.label3.Name = "label3";
            this.label3.Text = "校验位";
            this.groupBox1.Controls.Add(this.label3);
            // 
            // RS232Check
            // 
            this.RS232Check.Location = new System.Drawing.Point(220, 130);
            this.RS232Check.Name = "RS232Check";
            this.RS232Check.Size = new System.Drawing.Size(190, 27);
            this.RS232Check.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RS232Check.Items.AddRange(new object[] { "无校验", "奇校验", "偶校验" });
            this.groupBox1.Controls.Add(this.RS232Check);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 133);
            this.label7.Name = "label7";
            this.label7.Text = "校验位";
            this.groupBox2.Controls.Add(this.label7);
            // 
            // RS485Check
            // 
            this.RS485Check.Location = new System.Drawing.Point(220, 130);
            this.RS485Check.Name = "RS485Check";
            this.RS485Check.Size = new System.Drawing.Size(190, 27);
            this.RS485Check.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RS485Check.Items.AddRange(new object[] { "无校验", "奇校验", "偶校验" });
            this.groupBox2.Controls.Add(this.RS485Check);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 178);
            this.label4.Name = "label4";
            this.label4.Text = "停止位";
            this.groupBox1.Controls.Add(this.label4);
            // 
            // RS232Stop
            // 
            this.RS232Stop.Location = new System.Drawing.Point(220, 175);
            this.RS232Stop.Name = "RS232Stop";
            this.RS232Stop.Size = new System.Drawing.Size(190, 27);
            this.RS232Stop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RS232Stop.Items.AddRange(new object[] { "0", "1" });
            this.groupBox1.Controls.Add(this.RS232Stop);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 178);
            this.label8.Name = "label8";
            this.label8.Text = "停止位";
            this.groupBox2.Controls.Add(this.label8);
            // 
            // RS485Stop
            // 
            this.RS485Stop.Location = new System.Drawing.Point(220, 175);
            this.RS485Stop.Name = "RS485Stop";
            this.RS485Stop.Size = new System.Drawing.Size(190, 27);
            this.RS485Stop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RS485Stop.Items.AddRange(new object[] { "0", "1" });
            this.groupBox2.Controls.Add(this.RS485Stop);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 223);
            this.label9.Name = "label9";
            this.label9.Text = "命令间隔时间(ms)";
            this.groupBox2.Controls.Add(this.label9);
            // 
            // IntervalTime
            // 
            this.IntervalTime.Location = new System.Drawing.Point(220, 220);
            this.IntervalTime.Name = "IntervalTime";
            this.IntervalTime.Size = new System.Drawing.Size(190, 27);
            this.groupBox2.Controls.Add(this.IntervalTime);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 268);
            this.label10.Name = "label10";
            this.label10.Text = "发送超时时间";
            this.groupBox2.Controls.Add(this.label10);
            // 
            // OverTime
            // 
            this.OverTime.Location = new System.Drawing.Point(220, 265);
            this.OverTime.Name = "OverTime";
            this.OverTime.Size = new System.Drawing.Size(190, 27);
            this.groupBox2.Controls.Add(this.OverTime);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 313);
            this.label11.Name = "label11";
            this.label11.Text = "无数据超时时间";
            this.groupBox2.Controls.Add(this.label11);
            // 
            // NoDataTime
            // 
            this.NoDataTime.Location = new System.Drawing.Point(220, 310);
            this.NoDataTime.Name = "NoDataTime";
            this.NoDataTime.Size = new System.Drawing.Size(190, 27);
            this.groupBox2.Controls.Add(this.NoDataTime);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 358);
            this.label12.Name = "label12";
            this.label12.Text = "RS485参数设置";
            this.groupBox2.Controls.Add(this.label12);
            // 
            // RS485Setting
            // 
            this.RS485Setting.Location = new System.Drawing.Point(220, 355);
            this.RS485Setting.Name = "RS485Setting";
            this.RS485Setting.Size = new System.Drawing.Size(190, 27);
            this.groupBox2.Controls.Add(this.RS485Setting);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 43);
            this.label13.Name = "label13";
            this.label13.Text = "空闲超时时间";
            this.groupBox3.Controls.Add(this.label13);
            // 
            // RS232RS485Time
            // 
            this.RS232RS485Time.Location = new System.Drawing.Point(220, 40);
            this.RS232RS485Time.Name = "RS232RS485Time";
            this.RS232RS485Time.Size = new System.Drawing.Size(190, 27);
            this.groupBox3.Controls.Add(this.RS232RS485Time);
            // 
            // Read
            // 
            this.Read.Location = new System.Drawing.Point(610, 460);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(150, 46);
            this.Read.Text = "读取";
            this.Read.UseVisualStyleBackColor = true;
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // Write
            // 
            this.Write.Location = new System.Drawing.Point(770, 460);
            this.Write.Name = "Write";
            this.Write.Size = new System.Drawing.Size(150, 46);
            this.Write.Text = "写入";
            this.Write.UseVisualStyleBackColor = true;
            this.Write.Click += new System.EventHandler(this.Write_Click);
            // 
            // IDD_COM_COF
            // 
            this.ClientSize = new System.Drawing.Size(940, 530);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.Read);
            this.Controls.Add(this.Write);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IDD_COM_COF";
            this.Text = "IDD_COM_COF";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox RS232Baud;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox RS485Baud;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox RS232Data;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox RS485Data;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox RS232Check;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox RS485Check;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox RS232Stop;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox RS485Stop;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox IntervalTime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox OverTime;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox NoDataTime;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox RS485Setting;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox RS232RS485Time;
        private System.Windows.Forms.Button Read;
        private System.Windows.Forms.Button Write;
    }
}
