namespace MelroVo
{
    partial class IDD_SEC_TIMER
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
            this.TimerBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Read = new System.Windows.Forms.Button();
            this.Write = new System.Windows.Forms.Button();
            this.WeekLabel = new System.Windows.Forms.Label[7];
            this.NoLabel = new System.Windows.Forms.Label[10];
            this.WeekBox = new System.Windows.Forms.CheckBox[10, 7];
            this.TimePicker = new System.Windows.Forms.DateTimePicker[10];
            this.SecondBox = new System.Windows.Forms.TextBox[10];
            this.DoingBox = new System.Windows.Forms.TextBox[10];
            this.TimerBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1 label2 label3 (表头)
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 32);
            this.label1.Name = "label1";
            this.label1.Text = "序号";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(550, 32);
            this.label2.Name = "label2";
            this.label2.Text = "时间";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(800, 32);
            this.label3.Name = "label3";
            this.label3.Text = "动作";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(690, 32);
            this.label4.Name = "label4";
            this.label4.Text = "秒";
            this.TimerBox.Controls.Add(this.label1);
            this.TimerBox.Controls.Add(this.label2);
            this.TimerBox.Controls.Add(this.label3);
            this.TimerBox.Controls.Add(this.label4);
            // 
            // WeekLabel (周日-周六)
            // 
            string[] week = { "周日", "周一", "周二", "周三", "周四", "周五", "周六" };
            for (int d = 0; d < 7; d++)
            {
                this.WeekLabel[d] = new System.Windows.Forms.Label();
                this.WeekLabel[d].AutoSize = true;
                this.WeekLabel[d].Location = new System.Drawing.Point(130 + d * 60, 32);
                this.WeekLabel[d].Name = "WeekLabel" + d;
                this.WeekLabel[d].Text = week[d];
                this.TimerBox.Controls.Add(this.WeekLabel[d]);
            }
            // 
            // 定时器1-10: 序号, 周, 时间, 秒, 动作
            // 
            for (int i = 0; i < 10; i++)
            {
                int y = 65 + i * 42;
                this.NoLabel[i] = new System.Windows.Forms.Label();
                this.NoLabel[i].AutoSize = true;
                this.NoLabel[i].Location = new System.Drawing.Point(20, y + 3);
                this.NoLabel[i].Name = "NoLabel" + (i + 1);
                this.NoLabel[i].Text = "定时器" + (i + 1);
                this.TimerBox.Controls.Add(this.NoLabel[i]);
                for (int d = 0; d < 7; d++)
                {
                    this.WeekBox[i, d] = new System.Windows.Forms.CheckBox();
                    this.WeekBox[i, d].Location = new System.Drawing.Point(140 + d * 60, y);
                    this.WeekBox[i, d].Name = "Week" + (i + 1) + "_" + d;
                    this.WeekBox[i, d].Size = new System.Drawing.Size(24, 27);
                    this.WeekBox[i, d].UseVisualStyleBackColor = true;
                    this.TimerBox.Controls.Add(this.WeekBox[i, d]);
                }
                this.TimePicker[i] = new System.Windows.Forms.DateTimePicker();
                this.TimePicker[i].CustomFormat = "HH:mm";
                this.TimePicker[i].Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.TimePicker[i].ShowUpDown = true;
                this.TimePicker[i].Location = new System.Drawing.Point(550, y);
                this.TimePicker[i].Name = "Time" + (i + 1);
                this.TimePicker[i].Size = new System.Drawing.Size(120, 27);
                this.TimerBox.Controls.Add(this.TimePicker[i]);
                this.SecondBox[i] = new System.Windows.Forms.TextBox();
                this.SecondBox[i].Location = new System.Drawing.Point(690, y);
                this.SecondBox[i].Name = "Second" + (i + 1);
                this.SecondBox[i].Size = new System.Drawing.Size(90, 27);
                this.TimerBox.Controls.Add(this.SecondBox[i]);
                this.DoingBox[i] = new System.Windows.Forms.TextBox();
                this.DoingBox[i].Location = new System.Drawing.Point(800, y);
                this.DoingBox[i].Name = "Doing" + (i + 1);
                this.DoingBox[i].Size = new System.Drawing.Size(90, 27);
                this.TimerBox.Controls.Add(this.DoingBox[i]);
            }
            // 
            // TimerBox
            // 
            this.TimerBox.Location = new System.Drawing.Point(20, 20);
            this.TimerBox.Name = "TimerBox";
            this.TimerBox.Size = new System.Drawing.Size(910, 500);
            this.TimerBox.TabStop = false;
            this.TimerBox.Text = "周期定时器";
            // 
            // Read
            // 
            this.Read.Location = new System.Drawing.Point(600, 540);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(150, 46);
            this.Read.Text = "读取";
            this.Read.UseVisualStyleBackColor = true;
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // Write
            // 
            this.Write.Location = new System.Drawing.Point(760, 540);
            this.Write.Name = "Write";
            this.Write.Size = new System.Drawing.Size(150, 46);
            this.Write.Text = "写入";
            this.Write.UseVisualStyleBackColor = true;
            this.Write.Click += new System.EventHandler(this.Write_Click);
            // 
            // IDD_SEC_TIMER
            // 
            this.ClientSize = new System.Drawing.Size(950, 610);
            this.Controls.Add(this.TimerBox);
            this.Controls.Add(this.Read);
            this.Controls.Add(this.Write);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IDD_SEC_TIMER";
            this.Text = "IDD_SEC_TIMER";
            this.TimerBox.ResumeLayout(false);
            this.TimerBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox TimerBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label[] WeekLabel;
        private System.Windows.Forms.Label[] NoLabel;
        private System.Windows.Forms.CheckBox[,] WeekBox;
        private System.Windows.Forms.DateTimePicker[] TimePicker;
        private System.Windows.Forms.TextBox[] SecondBox;
        private System.Windows.Forms.TextBox[] DoingBox;
        private System.Windows.Forms.Button Read;
        private System.Windows.Forms.Button Write;
    }
}
