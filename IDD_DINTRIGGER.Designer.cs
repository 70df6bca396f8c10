namespace MelroVo
{
    partial class IDD_DINTRIGGER
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Acqtype1 = new System.Windows.Forms.ComboBox();
            this.ChaName1 = new System.Windows.Forms.TextBox();
            this.ChaName11 = new System.Windows.Forms.TextBox();
            this.ChaName21 = new System.Windows.Forms.TextBox();
            this.AlarmTime1 = new System.Windows.Forms.TextBox();
            this.TransTimeBox1 = new System.Windows.Forms.TextBox();
            this.TransTimesBox1 = new System.Windows.Forms.TextBox();
            this.Resetalarm1 = new System.Windows.Forms.CheckBox();
            this.Sound1 = new System.Windows.Forms.CheckBox();
            this.hour1 = new System.Windows.Forms.CheckBox();
            this.tbx_current_DIN0 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Acqtype2 = new System.Windows.Forms.ComboBox();
            this.ChaName2 = new System.Windows.Forms.TextBox();
            this.ChaName12 = new System.Windows.Forms.TextBox();
            this.ChaName22 = new System.Windows.Forms.TextBox();
            this.AlarmTime2 = new System.Windows.Forms.TextBox();
            this.TransTimeBox2 = new System.Windows.Forms.TextBox();
            this.TransTimesBox2 = new System.Windows.Forms.TextBox();
            this.Resetalarm2 = new System.Windows.Forms.CheckBox();
            this.Sound2 = new System.Windows.Forms.CheckBox();
            this.hour2 = new System.Windows.Forms.CheckBox();
            this.tbx_current_DIN1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Acqtype3 = new System.Windows.Forms.ComboBox();
            this.ChaName3 = new System.Windows.Forms.TextBox();
            this.ChaName13 = new System.Windows.Forms.TextBox();
            this.ChaName23 = new System.Windows.Forms.TextBox();
            this.AlarmTime3 = new System.Windows.Forms.TextBox();
            this.TransTimeBox3 = new System.Windows.Forms.TextBox();
            this.TransTimesBox3 = new System.Windows.Forms.TextBox();
            this.Resetalarm3 = new System.Windows.Forms.CheckBox();
            this.Sound3 = new System.Windows.Forms.CheckBox();
            this.hour3 = new System.Windows.Forms.CheckBox();
            this.tbx_current_DIN2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Acqtype4 = new System.Windows.Forms.ComboBox();
            this.ChaName4 = new System.Windows.Forms.TextBox();
            this.ChaName14 = new System.Windows.Forms.TextBox();
            this.ChaName24 = new System.Windows.Forms.TextBox();
            this.AlarmTime4 = new System.Windows.Forms.TextBox();
            this.TransTimeBox4 = new System.Windows.Forms.TextBox();
            this.TransTimesBox4 = new System.Windows.Forms.TextBox();
            this.Resetalarm4 = new System.Windows.Forms.CheckBox();
            this.Sound4 = new System.Windows.Forms.CheckBox();
            this.hour4 = new System.Windows.Forms.CheckBox();
            this.tbx_current_DIN3 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.Acqtype5 = new System.Windows.Forms.ComboBox();
            this.ChaName5 = new System.Windows.Forms.TextBox();
            this.ChaName15 = new System.Windows.Forms.TextBox();
            this.ChaName25 = new System.Windows.Forms.TextBox();
            this.AlarmTime5 = new System.Windows.Forms.TextBox();
            this.TransTimeBox5 = new System.Windows.Forms.TextBox();
            this.TransTimesBox5 = new System.Windows.Forms.TextBox();
            this.Resetalarm5 = new System.Windows.Forms.CheckBox();
            this.Sound5 = new System.Windows.Forms.CheckBox();
            this.hour5 = new System.Windows.Forms.CheckBox();
            this.tbx_current_DIN4 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Acqtype6 = new System.Windows.Forms.ComboBox();
            this.ChaName6 = new System.Windows.Forms.TextBox();
            this.ChaName16 = new System.Windows.Forms.TextBox();
            this.ChaName26 = new System.Windows.Forms.TextBox();
            this.AlarmTime6 = new System.Windows.Forms.TextBox();
            this.TransTimeBox6 = new System.Windows.Forms.TextBox();
            this.TransTimesBox6 = new System.Windows.Forms.TextBox();
            this.Resetalarm6 = new System.Windows.Forms.CheckBox();
            this.Sound6 = new System.Windows.Forms.CheckBox();
            this.hour6 = new System.Windows.Forms.CheckBox();
            this.tbx_current_DIN5 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Acqtype7 = new System.Windows.Forms.ComboBox();
            this.ChaName7 = new System.Windows.Forms.TextBox();
            this.ChaName17 = new System.Windows.Forms.TextBox();
            this.ChaName27 = new System.Windows.Forms.TextBox();
            this.AlarmTime7 = new System.Windows.Forms.TextBox();
            this.TransTimeBox7 = new System.Windows.Forms.TextBox();
            this.TransTimesBox7 = new System.Windows.Forms.TextBox();
            this.Resetalarm7 = new System.Windows.Forms.CheckBox();
            this.Sound7 = new System.Windows.Forms.CheckBox();
            this.hour7 = new System.Windows.Forms.CheckBox();
            this.tbx_current_DIN6 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Acqtype8 = new System.Windows.Forms.ComboBox();
            this.ChaName8 = new System.Windows.Forms.TextBox();
            this.ChaName18 = new System.Windows.Forms.TextBox();
            this.ChaName28 = new System.Windows.Forms.TextBox();
            this.AlarmTime8 = new System.Windows.Forms.TextBox();
            this.TransTimeBox8 = new System.Windows.Forms.TextBox();
            this.TransTimesBox8 = new System.Windows.Forms.TextBox();
            this.Resetalarm8 = new System.Windows.Forms.CheckBox();
            this.Sound8 = new System.Windows.Forms.CheckBox();
            this.hour8 = new System.Windows.Forms.CheckBox();
            this.tbx_current_DIN7 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.panel_DIN0 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.StartValue0 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.IntervalAlarm0 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.GeneralAlarm0 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_interval0 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_TotalValue0 = new System.Windows.Forms.TextBox();
            this.CounterBox = new System.Windows.Forms.CheckBox();
            this.ValueSMS = new System.Windows.Forms.CheckBox();
            this.NumData = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.panel_DIN1 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.StartValue1 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.IntervalAlarm1 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.GeneralAlarm1 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox_interval1 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox_TotalValue1 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.textBox_Debounce1 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.panel_DIN2 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.StartValue2 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.IntervalAlarm2 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.GeneralAlarm2 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox_interval2 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox_TotalValue2 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox_Debounce2 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.panel_DIN3 = new System.Windows.Forms.Panel();
            this.label49 = new System.Windows.Forms.Label();
            this.StartValue3 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.IntervalAlarm3 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.GeneralAlarm3 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.textBox_interval3 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox_TotalValue3 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBox_Debounce3 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Read = new System.Windows.Forms.Button();
            this.Write = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_DIN0.SuspendLayout();
            this.panel_DIN1.SuspendLayout();
            this.panel_DIN2.SuspendLayout();
            this.panel_DIN3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(54, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "输入类型";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(184, 10);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "报警短信";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(347, 10);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.TabIndex = 2;
            this.label22.Text = "恢复短信";
            this.label22.Click += new System.EventHandler(this.label22_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(510, 10);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.TabIndex = 3;
            this.label24.Text = "变化短信";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(674, 10);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.TabIndex = 4;
            this.label5.Text = "报警确认\r\n时间(秒)";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(789, 10);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.TabIndex = 5;
            this.label19.Text = "间隔(秒)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(890, 10);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.TabIndex = 6;
            this.label20.Text = "短信重复\r\n次数";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(995, 10);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.TabIndex = 7;
            this.label3.Text = "恢复\r\n报警";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(1077, 10);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.TabIndex = 8;
            this.label6.Text = "声响";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(1134, 10);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.TabIndex = 9;
            this.label7.Text = "24小时";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(1198, 10);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.TabIndex = 10;
            this.label23.Text = "当前\r\n状态";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(6, 84);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.TabIndex = 11;
            this.label4.Text = "DI0";
            // 
            // Acqtype1
            // 
            this.Acqtype1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype1.FormattingEnabled = true;
            this.Acqtype1.Items.AddRange(new object[] {
            "禁用",
            "常开",
            "常闭",
            "变化",
            "计数器"});
            this.Acqtype1.Location = new System.Drawing.Point(54, 80);
            this.Acqtype1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Acqtype1.Name = "Acqtype1";
            this.Acqtype1.Size = new System.Drawing.Size(123, 27);
            this.Acqtype1.TabIndex = 12;
            this.Acqtype1.SelectedIndexChanged += new System.EventHandler(this.Acqtype1_SelectedIndexChanged);
            // 
            // ChaName1
            // 
            this.ChaName1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName1.Location = new System.Drawing.Point(184, 80);
            this.ChaName1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName1.MaxLength = 64;
            this.ChaName1.Name = "ChaName1";
            this.ChaName1.Size = new System.Drawing.Size(157, 27);
            this.ChaName1.TabIndex = 13;
            // 
            // ChaName11
            // 
            this.ChaName11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName11.Location = new System.Drawing.Point(347, 80);
            this.ChaName11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName11.MaxLength = 64;
            this.ChaName11.Name = "ChaName11";
            this.ChaName11.Size = new System.Drawing.Size(157, 27);
            this.ChaName11.TabIndex = 14;
            this.ChaName11.TextChanged += new System.EventHandler(this.ChaName11_TextChanged);
            // 
            // ChaName21
            // 
            this.ChaName21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName21.Location = new System.Drawing.Point(510, 80);
            this.ChaName21.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName21.MaxLength = 64;
            this.ChaName21.Name = "ChaName21";
            this.ChaName21.Size = new System.Drawing.Size(157, 27);
            this.ChaName21.TabIndex = 15;
            // 
            // AlarmTime1
            // 
            this.AlarmTime1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AlarmTime1.Location = new System.Drawing.Point(674, 80);
            this.AlarmTime1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AlarmTime1.Name = "AlarmTime1";
            this.AlarmTime1.Size = new System.Drawing.Size(111, 27);
            this.AlarmTime1.TabIndex = 16;
            // 
            // TransTimeBox1
            // 
            this.TransTimeBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox1.Location = new System.Drawing.Point(789, 80);
            this.TransTimeBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimeBox1.Name = "TransTimeBox1";
            this.TransTimeBox1.Size = new System.Drawing.Size(95, 27);
            this.TransTimeBox1.TabIndex = 17;
            // 
            // TransTimesBox1
            // 
            this.TransTimesBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox1.Location = new System.Drawing.Point(890, 80);
            this.TransTimesBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimesBox1.Name = "TransTimesBox1";
            this.TransTimesBox1.Size = new System.Drawing.Size(100, 27);
            this.TransTimesBox1.TabIndex = 18;
            this.TransTimesBox1.TextChanged += new System.EventHandler(this.TransTimesBox1_TextChanged);
            // 
            // Resetalarm1
            // 
            this.Resetalarm1.AutoSize = true;
            this.Resetalarm1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resetalarm1.Location = new System.Drawing.Point(1023, 85);
            this.Resetalarm1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Resetalarm1.Name = "Resetalarm1";
            this.Resetalarm1.Size = new System.Drawing.Size(22, 21);
            this.Resetalarm1.TabIndex = 19;
            this.Resetalarm1.Text = "";
            this.Resetalarm1.UseVisualStyleBackColor = true;
            // 
            // Sound1
            // 
            this.Sound1.AutoSize = true;
            this.Sound1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound1.Location = new System.Drawing.Point(1093, 85);
            this.Sound1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Sound1.Name = "Sound1";
            this.Sound1.Size = new System.Drawing.Size(22, 21);
            this.Sound1.TabIndex = 20;
            this.Sound1.Text = "";
            this.Sound1.UseVisualStyleBackColor = true;
            // 
            // hour1
            // 
            this.hour1.AutoSize = true;
            this.hour1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hour1.Location = new System.Drawing.Point(1152, 85);
            this.hour1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hour1.Name = "hour1";
            this.hour1.Size = new System.Drawing.Size(22, 21);
            this.hour1.TabIndex = 21;
            this.hour1.Text = "";
            this.hour1.UseVisualStyleBackColor = true;
            // 
            // tbx_current_DIN0
            // 
            this.tbx_current_DIN0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_current_DIN0.Location = new System.Drawing.Point(1198, 80);
            this.tbx_current_DIN0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbx_current_DIN0.Name = "tbx_current_DIN0";
            this.tbx_current_DIN0.ReadOnly = true;
            this.tbx_current_DIN0.Size = new System.Drawing.Size(75, 27);
            this.tbx_current_DIN0.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(6, 120);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.TabIndex = 23;
            this.label12.Text = "DI1";
            // 
            // Acqtype2
            // 
            this.Acqtype2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype2.FormattingEnabled = true;
            this.Acqtype2.Items.AddRange(new object[] {
            "禁用",
            "常开",
            "常闭",
            "变化",
            "布防/撤防",
            "计数器"});
            this.Acqtype2.Location = new System.Drawing.Point(54, 116);
            this.Acqtype2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Acqtype2.Name = "Acqtype2";
            this.Acqtype2.Size = new System.Drawing.Size(123, 27);
            this.Acqtype2.TabIndex = 24;
            this.Acqtype2.SelectedIndexChanged += new System.EventHandler(this.Acqtype2_SelectedIndexChanged);
            // 
            // ChaName2
            // 
            this.ChaName2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName2.Location = new System.Drawing.Point(184, 116);
            this.ChaName2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName2.MaxLength = 64;
            this.ChaName2.Name = "ChaName2";
            this.ChaName2.Size = new System.Drawing.Size(157, 27);
            this.ChaName2.TabIndex = 25;
            // 
            // ChaName12
            // 
            this.ChaName12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName12.Location = new System.Drawing.Point(347, 116);
            this.ChaName12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName12.MaxLength = 64;
            this.ChaName12.Name = "ChaName12";
            this.ChaName12.Size = new System.Drawing.Size(157, 27);
            this.ChaName12.TabIndex = 26;
            // 
            // ChaName22
            // 
            this.ChaName22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName22.Location = new System.Drawing.Point(510, 116);
            this.ChaName22.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName22.MaxLength = 64;
            this.ChaName22.Name = "ChaName22";
            this.ChaName22.Size = new System.Drawing.Size(157, 27);
            this.ChaName22.TabIndex = 27;
            // 
            // AlarmTime2
            // 
            this.AlarmTime2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AlarmTime2.Location = new System.Drawing.Point(674, 116);
            this.AlarmTime2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AlarmTime2.Name = "AlarmTime2";
            this.AlarmTime2.Size = new System.Drawing.Size(111, 27);
            this.AlarmTime2.TabIndex = 28;
            // 
            // TransTimeBox2
            // 
            this.TransTimeBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox2.Location = new System.Drawing.Point(789, 116);
            this.TransTimeBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimeBox2.Name = "TransTimeBox2";
            this.TransTimeBox2.Size = new System.Drawing.Size(95, 27);
            this.TransTimeBox2.TabIndex = 29;
            // 
            // TransTimesBox2
            // 
            this.TransTimesBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox2.Location = new System.Drawing.Point(890, 116);
            this.TransTimesBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimesBox2.Name = "TransTimesBox2";
            this.TransTimesBox2.Size = new System.Drawing.Size(100, 27);
            this.TransTimesBox2.TabIndex = 30;
            this.TransTimesBox2.TextChanged += new System.EventHandler(this.TransTimesBox2_TextChanged);
            // 
            // Resetalarm2
            // 
            this.Resetalarm2.AutoSize = true;
            this.Resetalarm2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resetalarm2.Location = new System.Drawing.Point(1023, 121);
            this.Resetalarm2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Resetalarm2.Name = "Resetalarm2";
            this.Resetalarm2.Size = new System.Drawing.Size(22, 21);
            this.Resetalarm2.TabIndex = 31;
            this.Resetalarm2.Text = "";
            this.Resetalarm2.UseVisualStyleBackColor = true;
            // 
            // Sound2
            // 
            this.Sound2.AutoSize = true;
            this.Sound2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound2.Location = new System.Drawing.Point(1093, 121);
            this.Sound2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Sound2.Name = "Sound2";
            this.Sound2.Size = new System.Drawing.Size(22, 21);
            this.Sound2.TabIndex = 32;
            this.Sound2.Text = "";
            this.Sound2.UseVisualStyleBackColor = true;
            // 
            // hour2
            // 
            this.hour2.AutoSize = true;
            this.hour2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hour2.Location = new System.Drawing.Point(1152, 121);
            this.hour2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hour2.Name = "hour2";
            this.hour2.Size = new System.Drawing.Size(22, 21);
            this.hour2.TabIndex = 33;
            this.hour2.Text = "";
            this.hour2.UseVisualStyleBackColor = true;
            // 
            // tbx_current_DIN1
            // 
            this.tbx_current_DIN1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_current_DIN1.Location = new System.Drawing.Point(1198, 116);
            this.tbx_current_DIN1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbx_current_DIN1.Name = "tbx_current_DIN1";
            this.tbx_current_DIN1.ReadOnly = true;
            this.tbx_current_DIN1.Size = new System.Drawing.Size(75, 27);
            this.tbx_current_DIN1.TabIndex = 34;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(6, 156);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.TabIndex = 35;
            this.label13.Text = "DI2";
            // 
            // Acqtype3
            // 
            this.Acqtype3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype3.FormattingEnabled = true;
            this.Acqtype3.Items.AddRange(new object[] {
            "禁用",
            "常开",
            "常闭",
            "变化",
            "计数器"});
            this.Acqtype3.Location = new System.Drawing.Point(54, 152);
            this.Acqtype3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Acqtype3.Name = "Acqtype3";
            this.Acqtype3.Size = new System.Drawing.Size(123, 27);
            this.Acqtype3.TabIndex = 36;
            this.Acqtype3.SelectedIndexChanged += new System.EventHandler(this.Acqtype3_SelectedIndexChanged);
            // 
            // ChaName3
            // 
            this.ChaName3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName3.Location = new System.Drawing.Point(184, 152);
            this.ChaName3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName3.MaxLength = 64;
            this.ChaName3.Name = "ChaName3";
            this.ChaName3.Size = new System.Drawing.Size(157, 27);
            this.ChaName3.TabIndex = 37;
            // 
            // ChaName13
            // 
            this.ChaName13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName13.Location = new System.Drawing.Point(347, 152);
            this.ChaName13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName13.MaxLength = 64;
            this.ChaName13.Name = "ChaName13";
            this.ChaName13.Size = new System.Drawing.Size(157, 27);
            this.ChaName13.TabIndex = 38;
            // 
            // ChaName23
            // 
            this.ChaName23.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName23.Location = new System.Drawing.Point(510, 152);
            this.ChaName23.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName23.MaxLength = 64;
            this.ChaName23.Name = "ChaName23";
            this.ChaName23.Size = new System.Drawing.Size(157, 27);
            this.ChaName23.TabIndex = 39;
            // 
            // AlarmTime3
            // 
            this.AlarmTime3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AlarmTime3.Location = new System.Drawing.Point(674, 152);
            this.AlarmTime3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AlarmTime3.Name = "AlarmTime3";
            this.AlarmTime3.Size = new System.Drawing.Size(111, 27);
            this.AlarmTime3.TabIndex = 40;
            // 
            // TransTimeBox3
            // 
            this.TransTimeBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox3.Location = new System.Drawing.Point(789, 152);
            this.TransTimeBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimeBox3.Name = "TransTimeBox3";
            this.TransTimeBox3.Size = new System.Drawing.Size(95, 27);
            this.TransTimeBox3.TabIndex = 41;
            // 
            // TransTimesBox3
            // 
            this.TransTimesBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox3.Location = new System.Drawing.Point(890, 152);
            this.TransTimesBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimesBox3.Name = "TransTimesBox3";
            this.TransTimesBox3.Size = new System.Drawing.Size(100, 27);
            this.TransTimesBox3.TabIndex = 42;
            this.TransTimesBox3.TextChanged += new System.EventHandler(this.TransTimesBox3_TextChanged);
            // 
            // Resetalarm3
            // 
            this.Resetalarm3.AutoSize = true;
            this.Resetalarm3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resetalarm3.Location = new System.Drawing.Point(1023, 157);
            this.Resetalarm3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Resetalarm3.Name = "Resetalarm3";
            this.Resetalarm3.Size = new System.Drawing.Size(22, 21);
            this.Resetalarm3.TabIndex = 43;
            this.Resetalarm3.Text = "";
            this.Resetalarm3.UseVisualStyleBackColor = true;
            // 
            // Sound3
            // 
            this.Sound3.AutoSize = true;
            this.Sound3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound3.Location = new System.Drawing.Point(1093, 157);
            this.Sound3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Sound3.Name = "Sound3";
            this.Sound3.Size = new System.Drawing.Size(22, 21);
            this.Sound3.TabIndex = 44;
            this.Sound3.Text = "";
            this.Sound3.UseVisualStyleBackColor = true;
            // 
            // hour3
            // 
            this.hour3.AutoSize = true;
            this.hour3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hour3.Location = new System.Drawing.Point(1152, 157);
            this.hour3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hour3.Name = "hour3";
            this.hour3.Size = new System.Drawing.Size(22, 21);
            this.hour3.TabIndex = 45;
            this.hour3.Text = "";
            this.hour3.UseVisualStyleBackColor = true;
            // 
            // tbx_current_DIN2
            // 
            this.tbx_current_DIN2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_current_DIN2.Location = new System.Drawing.Point(1198, 152);
            this.tbx_current_DIN2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbx_current_DIN2.Name = "tbx_current_DIN2";
            this.tbx_current_DIN2.ReadOnly = true;
            this.tbx_current_DIN2.Size = new System.Drawing.Size(75, 27);
            this.tbx_current_DIN2.TabIndex = 46;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(6, 192);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.TabIndex = 47;
            this.label14.Text = "DI3";
            // 
            // Acqtype4
            // 
            this.Acqtype4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype4.FormattingEnabled = true;
            this.Acqtype4.Items.AddRange(new object[] {
            "禁用",
            "常开",
            "常闭",
            "变化",
            "计数器"});
            this.Acqtype4.Location = new System.Drawing.Point(54, 188);
            this.Acqtype4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Acqtype4.Name = "Acqtype4";
            this.Acqtype4.Size = new System.Drawing.Size(123, 27);
            this.Acqtype4.TabIndex = 48;
            this.Acqtype4.SelectedIndexChanged += new System.EventHandler(this.Acqtype4_SelectedIndexChanged);
            // 
            // ChaName4
            // 
            this.ChaName4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName4.Location = new System.Drawing.Point(184, 188);
            this.ChaName4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName4.MaxLength = 64;
            this.ChaName4.Name = "ChaName4";
            this.ChaName4.Size = new System.Drawing.Size(157, 27);
            this.ChaName4.TabIndex = 49;
            // 
            // ChaName14
            // 
            this.ChaName14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName14.Location = new System.Drawing.Point(347, 188);
            this.ChaName14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName14.MaxLength = 64;
            this.ChaName14.Name = "ChaName14";
            this.ChaName14.Size = new System.Drawing.Size(157, 27);
            this.ChaName14.TabIndex = 50;
            // 
            // ChaName24
            // 
            this.ChaName24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName24.Location = new System.Drawing.Point(510, 188);
            this.ChaName24.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName24.MaxLength = 64;
            this.ChaName24.Name = "ChaName24";
            this.ChaName24.Size = new System.Drawing.Size(157, 27);
            this.ChaName24.TabIndex = 51;
            // 
            // AlarmTime4
            // 
            this.AlarmTime4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AlarmTime4.Location = new System.Drawing.Point(674, 188);
            this.AlarmTime4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AlarmTime4.Name = "AlarmTime4";
            this.AlarmTime4.Size = new System.Drawing.Size(111, 27);
            this.AlarmTime4.TabIndex = 52;
            // 
            // TransTimeBox4
            // 
            this.TransTimeBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox4.Location = new System.Drawing.Point(789, 188);
            this.TransTimeBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimeBox4.Name = "TransTimeBox4";
            this.TransTimeBox4.Size = new System.Drawing.Size(95, 27);
            this.TransTimeBox4.TabIndex = 53;
            // 
            // TransTimesBox4
            // 
            this.TransTimesBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox4.Location = new System.Drawing.Point(890, 188);
            this.TransTimesBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimesBox4.Name = "TransTimesBox4";
            this.TransTimesBox4.Size = new System.Drawing.Size(100, 27);
            this.TransTimesBox4.TabIndex = 54;
            this.TransTimesBox4.TextChanged += new System.EventHandler(this.TransTimesBox4_TextChanged);
            // 
            // Resetalarm4
            // 
            this.Resetalarm4.AutoSize = true;
            this.Resetalarm4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resetalarm4.Location = new System.Drawing.Point(1023, 193);
            this.Resetalarm4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Resetalarm4.Name = "Resetalarm4";
            this.Resetalarm4.Size = new System.Drawing.Size(22, 21);
            this.Resetalarm4.TabIndex = 55;
            this.Resetalarm4.Text = "";
            this.Resetalarm4.UseVisualStyleBackColor = true;
            // 
            // Sound4
            // 
            this.Sound4.AutoSize = true;
            this.Sound4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound4.Location = new System.Drawing.Point(1093, 193);
            this.Sound4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Sound4.Name = "Sound4";
            this.Sound4.Size = new System.Drawing.Size(22, 21);
            this.Sound4.TabIndex = 56;
            this.Sound4.Text = "";
            this.Sound4.UseVisualStyleBackColor = true;
            // 
            // hour4
            // 
            this.hour4.AutoSize = true;
            this.hour4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hour4.Location = new System.Drawing.Point(1152, 193);
            this.hour4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hour4.Name = "hour4";
            this.hour4.Size = new System.Drawing.Size(22, 21);
            this.hour4.TabIndex = 57;
            this.hour4.Text = "";
            this.hour4.UseVisualStyleBackColor = true;
            // 
            // tbx_current_DIN3
            // 
            this.tbx_current_DIN3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_current_DIN3.Location = new System.Drawing.Point(1198, 188);
            this.tbx_current_DIN3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbx_current_DIN3.Name = "tbx_current_DIN3";
            this.tbx_current_DIN3.ReadOnly = true;
            this.tbx_current_DIN3.Size = new System.Drawing.Size(75, 27);
            this.tbx_current_DIN3.TabIndex = 58;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.Acqtype5);
            this.panel1.Controls.Add(this.ChaName5);
            this.panel1.Controls.Add(this.ChaName15);
            this.panel1.Controls.Add(this.ChaName25);
            this.panel1.Controls.Add(this.AlarmTime5);
            this.panel1.Controls.Add(this.TransTimeBox5);
            this.panel1.Controls.Add(this.TransTimesBox5);
            this.panel1.Controls.Add(this.Resetalarm5);
            this.panel1.Controls.Add(this.Sound5);
            this.panel1.Controls.Add(this.hour5);
            this.panel1.Controls.Add(this.tbx_current_DIN4);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.Acqtype6);
            this.panel1.Controls.Add(this.ChaName6);
            this.panel1.Controls.Add(this.ChaName16);
            this.panel1.Controls.Add(this.ChaName26);
            this.panel1.Controls.Add(this.AlarmTime6);
            this.panel1.Controls.Add(this.TransTimeBox6);
            this.panel1.Controls.Add(this.TransTimesBox6);
            this.panel1.Controls.Add(this.Resetalarm6);
            this.panel1.Controls.Add(this.Sound6);
            this.panel1.Controls.Add(this.hour6);
            this.panel1.Controls.Add(this.tbx_current_DIN5);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.Acqtype7);
            this.panel1.Controls.Add(this.ChaName7);
            this.panel1.Controls.Add(this.ChaName17);
            this.panel1.Controls.Add(this.ChaName27);
            this.panel1.Controls.Add(this.AlarmTime7);
            this.panel1.Controls.Add(this.TransTimeBox7);
            this.panel1.Controls.Add(this.TransTimesBox7);
            this.panel1.Controls.Add(this.Resetalarm7);
            this.panel1.Controls.Add(this.Sound7);
            this.panel1.Controls.Add(this.hour7);
            this.panel1.Controls.Add(this.tbx_current_DIN6);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.Acqtype8);
            this.panel1.Controls.Add(this.ChaName8);
            this.panel1.Controls.Add(this.ChaName18);
            this.panel1.Controls.Add(this.ChaName28);
            this.panel1.Controls.Add(this.AlarmTime8);
            this.panel1.Controls.Add(this.TransTimeBox8);
            this.panel1.Controls.Add(this.TransTimesBox8);
            this.panel1.Controls.Add(this.Resetalarm8);
            this.panel1.Controls.Add(this.Sound8);
            this.panel1.Controls.Add(this.hour8);
            this.panel1.Controls.Add(this.tbx_current_DIN7);
            this.panel1.Location = new System.Drawing.Point(0, 224);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1279, 144);
            this.panel1.TabIndex = 59;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(6, 4);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "DI4";
            // 
            // Acqtype5
            // 
            this.Acqtype5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype5.FormattingEnabled = true;
            this.Acqtype5.Items.AddRange(new object[] {
            "禁用",
            "常开",
            "常闭",
            "变化"});
            this.Acqtype5.Location = new System.Drawing.Point(54, 0);
            this.Acqtype5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Acqtype5.Name = "Acqtype5";
            this.Acqtype5.Size = new System.Drawing.Size(123, 27);
            this.Acqtype5.TabIndex = 1;
            // 
            // ChaName5
            // 
            this.ChaName5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName5.Location = new System.Drawing.Point(184, 0);
            this.ChaName5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName5.MaxLength = 64;
            this.ChaName5.Name = "ChaName5";
            this.ChaName5.Size = new System.Drawing.Size(157, 27);
            this.ChaName5.TabIndex = 2;
            // 
            // ChaName15
            // 
            this.ChaName15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName15.Location = new System.Drawing.Point(347, 0);
            this.ChaName15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName15.MaxLength = 64;
            this.ChaName15.Name = "ChaName15";
            this.ChaName15.Size = new System.Drawing.Size(157, 27);
            this.ChaName15.TabIndex = 3;
            // 
            // ChaName25
            // 
            this.ChaName25.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName25.Location = new System.Drawing.Point(510, 0);
            this.ChaName25.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName25.MaxLength = 64;
            this.ChaName25.Name = "ChaName25";
            this.ChaName25.Size = new System.Drawing.Size(157, 27);
            this.ChaName25.TabIndex = 4;
            // 
            // AlarmTime5
            // 
            this.AlarmTime5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AlarmTime5.Location = new System.Drawing.Point(674, 0);
            this.AlarmTime5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AlarmTime5.Name = "AlarmTime5";
            this.AlarmTime5.Size = new System.Drawing.Size(111, 27);
            this.AlarmTime5.TabIndex = 5;
            this.AlarmTime5.TextChanged += new System.EventHandler(this.AlarmTime5_TextChanged);
            // 
            // TransTimeBox5
            // 
            this.TransTimeBox5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox5.Location = new System.Drawing.Point(789, 0);
            this.TransTimeBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimeBox5.Name = "TransTimeBox5";
            this.TransTimeBox5.Size = new System.Drawing.Size(95, 27);
            this.TransTimeBox5.TabIndex = 6;
            // 
            // TransTimesBox5
            // 
            this.TransTimesBox5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox5.Location = new System.Drawing.Point(890, 0);
            this.TransTimesBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimesBox5.Name = "TransTimesBox5";
            this.TransTimesBox5.Size = new System.Drawing.Size(100, 27);
            this.TransTimesBox5.TabIndex = 7;
            this.TransTimesBox5.TextChanged += new System.EventHandler(this.TransTimesBox5_TextChanged);
            // 
            // Resetalarm5
            // 
            this.Resetalarm5.AutoSize = true;
            this.Resetalarm5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resetalarm5.Location = new System.Drawing.Point(1023, 5);
            this.Resetalarm5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Resetalarm5.Name = "Resetalarm5";
            this.Resetalarm5.Size = new System.Drawing.Size(22, 21);
            this.Resetalarm5.TabIndex = 8;
            this.Resetalarm5.Text = "";
            this.Resetalarm5.UseVisualStyleBackColor = true;
            // 
            // Sound5
            // 
            this.Sound5.AutoSize = true;
            this.Sound5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound5.Location = new System.Drawing.Point(1093, 5);
            this.Sound5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Sound5.Name = "Sound5";
            this.Sound5.Size = new System.Drawing.Size(22, 21);
            this.Sound5.TabIndex = 9;
            this.Sound5.Text = "";
            this.Sound5.UseVisualStyleBackColor = true;
            // 
            // hour5
            // 
            this.hour5.AutoSize = true;
            this.hour5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hour5.Location = new System.Drawing.Point(1152, 5);
            this.hour5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hour5.Name = "hour5";
            this.hour5.Size = new System.Drawing.Size(22, 21);
            this.hour5.TabIndex = 10;
            this.hour5.Text = "";
            this.hour5.UseVisualStyleBackColor = true;
            // 
            // tbx_current_DIN4
            // 
            this.tbx_current_DIN4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_current_DIN4.Location = new System.Drawing.Point(1198, 0);
            this.tbx_current_DIN4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbx_current_DIN4.Name = "tbx_current_DIN4";
            this.tbx_current_DIN4.ReadOnly = true;
            this.tbx_current_DIN4.Size = new System.Drawing.Size(75, 27);
            this.tbx_current_DIN4.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(6, 40);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.TabIndex = 12;
            this.label16.Text = "DI5";
            // 
            // Acqtype6
            // 
            this.Acqtype6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype6.FormattingEnabled = true;
            this.Acqtype6.Items.AddRange(new object[] {
            "禁用",
            "常开",
            "常闭",
            "变化"});
            this.Acqtype6.Location = new System.Drawing.Point(54, 36);
            this.Acqtype6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Acqtype6.Name = "Acqtype6";
            this.Acqtype6.Size = new System.Drawing.Size(123, 27);
            this.Acqtype6.TabIndex = 13;
            // 
            // ChaName6
            // 
            this.ChaName6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName6.Location = new System.Drawing.Point(184, 36);
            this.ChaName6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName6.MaxLength = 64;
            this.ChaName6.Name = "ChaName6";
            this.ChaName6.Size = new System.Drawing.Size(157, 27);
            this.ChaName6.TabIndex = 14;
            // 
            // ChaName16
            // 
            this.ChaName16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName16.Location = new System.Drawing.Point(347, 36);
            this.ChaName16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName16.MaxLength = 64;
            this.ChaName16.Name = "ChaName16";
            this.ChaName16.Size = new System.Drawing.Size(157, 27);
            this.ChaName16.TabIndex = 15;
            // 
            // ChaName26
            // 
            this.ChaName26.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName26.Location = new System.Drawing.Point(510, 36);
            this.ChaName26.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName26.MaxLength = 64;
            this.ChaName26.Name = "ChaName26";
            this.ChaName26.Size = new System.Drawing.Size(157, 27);
            this.ChaName26.TabIndex = 16;
            // 
            // AlarmTime6
            // 
            this.AlarmTime6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AlarmTime6.Location = new System.Drawing.Point(674, 36);
            this.AlarmTime6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AlarmTime6.Name = "AlarmTime6";
            this.AlarmTime6.Size = new System.Drawing.Size(111, 27);
            this.AlarmTime6.TabIndex = 17;
            // 
            // TransTimeBox6
            // 
            this.TransTimeBox6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox6.Location = new System.Drawing.Point(789, 36);
            this.TransTimeBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimeBox6.Name = "TransTimeBox6";
            this.TransTimeBox6.Size = new System.Drawing.Size(95, 27);
            this.TransTimeBox6.TabIndex = 18;
            // 
            // TransTimesBox6
            // 
            this.TransTimesBox6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox6.Location = new System.Drawing.Point(890, 36);
            this.TransTimesBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimesBox6.Name = "TransTimesBox6";
            this.TransTimesBox6.Size = new System.Drawing.Size(100, 27);
            this.TransTimesBox6.TabIndex = 19;
            this.TransTimesBox6.TextChanged += new System.EventHandler(this.TransTimesBox6_TextChanged);
            // 
            // Resetalarm6
            // 
            this.Resetalarm6.AutoSize = true;
            this.Resetalarm6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resetalarm6.Location = new System.Drawing.Point(1023, 41);
            this.Resetalarm6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Resetalarm6.Name = "Resetalarm6";
            this.Resetalarm6.Size = new System.Drawing.Size(22, 21);
            this.Resetalarm6.TabIndex = 20;
            this.Resetalarm6.Text = "";
            this.Resetalarm6.UseVisualStyleBackColor = true;
            // 
            // Sound6
            // 
            this.Sound6.AutoSize = true;
            this.Sound6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound6.Location = new System.Drawing.Point(1093, 41);
            this.Sound6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Sound6.Name = "Sound6";
            this.Sound6.Size = new System.Drawing.Size(22, 21);
            this.Sound6.TabIndex = 21;
            this.Sound6.Text = "";
            this.Sound6.UseVisualStyleBackColor = true;
            // 
            // hour6
            // 
            this.hour6.AutoSize = true;
            this.hour6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hour6.Location = new System.Drawing.Point(1152, 41);
            this.hour6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hour6.Name = "hour6";
            this.hour6.Size = new System.Drawing.Size(22, 21);
            this.hour6.TabIndex = 22;
            this.hour6.Text = "";
            this.hour6.UseVisualStyleBackColor = true;
            // 
            // tbx_current_DIN5
            // 
            this.tbx_current_DIN5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_current_DIN5.Location = new System.Drawing.Point(1198, 36);
            this.tbx_current_DIN5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbx_current_DIN5.Name = "tbx_current_DIN5";
            this.tbx_current_DIN5.ReadOnly = true;
            this.tbx_current_DIN5.Size = new System.Drawing.Size(75, 27);
            this.tbx_current_DIN5.TabIndex = 23;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(6, 76);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.TabIndex = 24;
            this.label17.Text = "DI6";
            // 
            // Acqtype7
            // 
            this.Acqtype7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype7.FormattingEnabled = true;
            this.Acqtype7.Items.AddRange(new object[] {
            "禁用",
            "常开",
            "常闭",
            "变化"});
            this.Acqtype7.Location = new System.Drawing.Point(54, 72);
            this.Acqtype7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Acqtype7.Name = "Acqtype7";
            this.Acqtype7.Size = new System.Drawing.Size(123, 27);
            this.Acqtype7.TabIndex = 25;
            // 
            // ChaName7
            // 
            this.ChaName7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName7.Location = new System.Drawing.Point(184, 72);
            this.ChaName7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName7.MaxLength = 64;
            this.ChaName7.Name = "ChaName7";
            this.ChaName7.Size = new System.Drawing.Size(157, 27);
            this.ChaName7.TabIndex = 26;
            // 
            // ChaName17
            // 
            this.ChaName17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName17.Location = new System.Drawing.Point(347, 72);
            this.ChaName17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName17.MaxLength = 64;
            this.ChaName17.Name = "ChaName17";
            this.ChaName17.Size = new System.Drawing.Size(157, 27);
            this.ChaName17.TabIndex = 27;
            // 
            // ChaName27
            // 
            this.ChaName27.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName27.Location = new System.Drawing.Point(510, 72);
            this.ChaName27.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName27.MaxLength = 64;
            this.ChaName27.Name = "ChaName27";
            this.ChaName27.Size = new System.Drawing.Size(157, 27);
            this.ChaName27.TabIndex = 28;
            // 
            // AlarmTime7
            // 
            this.AlarmTime7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AlarmTime7.Location = new System.Drawing.Point(674, 72);
            this.AlarmTime7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AlarmTime7.Name = "AlarmTime7";
            this.AlarmTime7.Size = new System.Drawing.Size(111, 27);
            this.AlarmTime7.TabIndex = 29;
            // 
            // TransTimeBox7
            // 
            this.TransTimeBox7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox7.Location = new System.Drawing.Point(789, 72);
            this.TransTimeBox7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimeBox7.Name = "TransTimeBox7";
            this.TransTimeBox7.Size = new System.Drawing.Size(95, 27);
            this.TransTimeBox7.TabIndex = 30;
            // 
            // TransTimesBox7
            // 
            this.TransTimesBox7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox7.Location = new System.Drawing.Point(890, 72);
            this.TransTimesBox7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimesBox7.Name = "TransTimesBox7";
            this.TransTimesBox7.Size = new System.Drawing.Size(100, 27);
            this.TransTimesBox7.TabIndex = 31;
            this.TransTimesBox7.TextChanged += new System.EventHandler(this.TransTimesBox7_TextChanged);
            // 
            // Resetalarm7
            // 
            this.Resetalarm7.AutoSize = true;
            this.Resetalarm7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resetalarm7.Location = new System.Drawing.Point(1023, 77);
            this.Resetalarm7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Resetalarm7.Name = "Resetalarm7";
            this.Resetalarm7.Size = new System.Drawing.Size(22, 21);
            this.Resetalarm7.TabIndex = 32;
            this.Resetalarm7.Text = "";
            this.Resetalarm7.UseVisualStyleBackColor = true;
            // 
            // Sound7
            // 
            this.Sound7.AutoSize = true;
            this.Sound7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound7.Location = new System.Drawing.Point(1093, 77);
            this.Sound7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Sound7.Name = "Sound7";
            this.Sound7.Size = new System.Drawing.Size(22, 21);
            this.Sound7.TabIndex = 33;
            this.Sound7.Text = "";
            this.Sound7.UseVisualStyleBackColor = true;
            // 
            // hour7
            // 
            this.hour7.AutoSize = true;
            this.hour7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hour7.Location = new System.Drawing.Point(1152, 77);
            this.hour7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hour7.Name = "hour7";
            this.hour7.Size = new System.Drawing.Size(22, 21);
            this.hour7.TabIndex = 34;
            this.hour7.Text = "";
            this.hour7.UseVisualStyleBackColor = true;
            // 
            // tbx_current_DIN6
            // 
            this.tbx_current_DIN6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_current_DIN6.Location = new System.Drawing.Point(1198, 72);
            this.tbx_current_DIN6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbx_current_DIN6.Name = "tbx_current_DIN6";
            this.tbx_current_DIN6.ReadOnly = true;
            this.tbx_current_DIN6.Size = new System.Drawing.Size(75, 27);
            this.tbx_current_DIN6.TabIndex = 35;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(6, 112);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.TabIndex = 36;
            this.label18.Text = "DI7";
            // 
            // Acqtype8
            // 
            this.Acqtype8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype8.FormattingEnabled = true;
            this.Acqtype8.Items.AddRange(new object[] {
            "禁用",
            "常开",
            "常闭",
            "变化"});
            this.Acqtype8.Location = new System.Drawing.Point(54, 108);
            this.Acqtype8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Acqtype8.Name = "Acqtype8";
            this.Acqtype8.Size = new System.Drawing.Size(123, 27);
            this.Acqtype8.TabIndex = 37;
            // 
            // ChaName8
            // 
            this.ChaName8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName8.Location = new System.Drawing.Point(184, 108);
            this.ChaName8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName8.MaxLength = 64;
            this.ChaName8.Name = "ChaName8";
            this.ChaName8.Size = new System.Drawing.Size(157, 27);
            this.ChaName8.TabIndex = 38;
            // 
            // ChaName18
            // 
            this.ChaName18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName18.Location = new System.Drawing.Point(347, 108);
            this.ChaName18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName18.MaxLength = 64;
            this.ChaName18.Name = "ChaName18";
            this.ChaName18.Size = new System.Drawing.Size(157, 27);
            this.ChaName18.TabIndex = 39;
            // 
            // ChaName28
            // 
            this.ChaName28.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName28.Location = new System.Drawing.Point(510, 108);
            this.ChaName28.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChaName28.MaxLength = 64;
            this.ChaName28.Name = "ChaName28";
            this.ChaName28.Size = new System.Drawing.Size(157, 27);
            this.ChaName28.TabIndex = 40;
            // 
            // AlarmTime8
            // 
            this.AlarmTime8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AlarmTime8.Location = new System.Drawing.Point(674, 108);
            this.AlarmTime8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AlarmTime8.Name = "AlarmTime8";
            this.AlarmTime8.Size = new System.Drawing.Size(111, 27);
            this.AlarmTime8.TabIndex = 41;
            // 
            // TransTimeBox8
            // 
            this.TransTimeBox8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox8.Location = new System.Drawing.Point(789, 108);
            this.TransTimeBox8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimeBox8.Name = "TransTimeBox8";
            this.TransTimeBox8.Size = new System.Drawing.Size(95, 27);
            this.TransTimeBox8.TabIndex = 42;
            // 
            // TransTimesBox8
            // 
            this.TransTimesBox8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox8.Location = new System.Drawing.Point(890, 108);
            this.TransTimesBox8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TransTimesBox8.Name = "TransTimesBox8";
            this.TransTimesBox8.Size = new System.Drawing.Size(100, 27);
            this.TransTimesBox8.TabIndex = 43;
            this.TransTimesBox8.TextChanged += new System.EventHandler(this.TransTimesBox8_TextChanged);
            // 
            // Resetalarm8
            // 
            this.Resetalarm8.AutoSize = true;
            this.Resetalarm8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resetalarm8.Location = new System.Drawing.Point(1023, 113);
            this.Resetalarm8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Resetalarm8.Name = "Resetalarm8";
            this.Resetalarm8.Size = new System.Drawing.Size(22, 21);
            this.Resetalarm8.TabIndex = 44;
            this.Resetalarm8.Text = "";
            this.Resetalarm8.UseVisualStyleBackColor = true;
            // 
            // Sound8
            // 
            this.Sound8.AutoSize = true;
            this.Sound8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound8.Location = new System.Drawing.Point(1093, 113);
            this.Sound8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Sound8.Name = "Sound8";
            this.Sound8.Size = new System.Drawing.Size(22, 21);
            this.Sound8.TabIndex = 45;
            this.Sound8.Text = "";
            this.Sound8.UseVisualStyleBackColor = true;
            // 
            // hour8
            // 
            this.hour8.AutoSize = true;
            this.hour8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.hour8.Location = new System.Drawing.Point(1152, 113);
            this.hour8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hour8.Name = "hour8";
            this.hour8.Size = new System.Drawing.Size(22, 21);
            this.hour8.TabIndex = 46;
            this.hour8.Text = "";
            this.hour8.UseVisualStyleBackColor = true;
            // 
            // tbx_current_DIN7
            // 
            this.tbx_current_DIN7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbx_current_DIN7.Location = new System.Drawing.Point(1198, 108);
            this.tbx_current_DIN7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbx_current_DIN7.Name = "tbx_current_DIN7";
            this.tbx_current_DIN7.ReadOnly = true;
            this.tbx_current_DIN7.Size = new System.Drawing.Size(75, 27);
            this.tbx_current_DIN7.TabIndex = 47;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label35);
            this.panel2.Controls.Add(this.panel_DIN0);
            this.panel2.Controls.Add(this.label36);
            this.panel2.Controls.Add(this.panel_DIN1);
            this.panel2.Controls.Add(this.label37);
            this.panel2.Controls.Add(this.panel_DIN2);
            this.panel2.Controls.Add(this.label45);
            this.panel2.Controls.Add(this.panel_DIN3);
            this.panel2.Location = new System.Drawing.Point(0, 373);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1279, 350);
            this.panel2.TabIndex = 60;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new System.Drawing.Point(6, 6);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.TabIndex = 0;
            this.label35.Text = "DI0计数器";
            // 
            // panel_DIN0
            // 
            this.panel_DIN0.Controls.Add(this.label8);
            this.panel_DIN0.Controls.Add(this.StartValue0);
            this.panel_DIN0.Controls.Add(this.label21);
            this.panel_DIN0.Controls.Add(this.label9);
            this.panel_DIN0.Controls.Add(this.IntervalAlarm0);
            this.panel_DIN0.Controls.Add(this.label27);
            this.panel_DIN0.Controls.Add(this.label10);
            this.panel_DIN0.Controls.Add(this.GeneralAlarm0);
            this.panel_DIN0.Controls.Add(this.label38);
            this.panel_DIN0.Controls.Add(this.label25);
            this.panel_DIN0.Controls.Add(this.textBox_interval0);
            this.panel_DIN0.Controls.Add(this.label26);
            this.panel_DIN0.Controls.Add(this.textBox_TotalValue0);
            this.panel_DIN0.Controls.Add(this.CounterBox);
            this.panel_DIN0.Controls.Add(this.ValueSMS);
            this.panel_DIN0.Controls.Add(this.NumData);
            this.panel_DIN0.Enabled = false;
            this.panel_DIN0.Location = new System.Drawing.Point(116, 0);
            this.panel_DIN0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_DIN0.Name = "panel_DIN0";
            this.panel_DIN0.Size = new System.Drawing.Size(1157, 111);
            this.panel_DIN0.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(0, 6);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "初始值";
            // 
            // StartValue0
            // 
            this.StartValue0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StartValue0.Location = new System.Drawing.Point(103, 3);
            this.StartValue0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StartValue0.Name = "StartValue0";
            this.StartValue0.Size = new System.Drawing.Size(103, 27);
            this.StartValue0.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(208, 6);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.TabIndex = 2;
            this.label21.Text = "(MAX.999999)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(345, 6);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.TabIndex = 3;
            this.label9.Text = "间隔报警值";
            // 
            // IntervalAlarm0
            // 
            this.IntervalAlarm0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IntervalAlarm0.Location = new System.Drawing.Point(514, 3);
            this.IntervalAlarm0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.IntervalAlarm0.Name = "IntervalAlarm0";
            this.IntervalAlarm0.Size = new System.Drawing.Size(103, 27);
            this.IntervalAlarm0.TabIndex = 4;
            this.IntervalAlarm0.TextChanged += new System.EventHandler(this.IntervalAlarm_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(620, 6);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.TabIndex = 5;
            this.label27.Text = "(MAX.999999)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(756, 6);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.TabIndex = 6;
            this.label10.Text = "总数报警值";
            // 
            // GeneralAlarm0
            // 
            this.GeneralAlarm0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GeneralAlarm0.Location = new System.Drawing.Point(903, 3);
            this.GeneralAlarm0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GeneralAlarm0.Name = "GeneralAlarm0";
            this.GeneralAlarm0.Size = new System.Drawing.Size(103, 27);
            this.GeneralAlarm0.TabIndex = 7;
            this.GeneralAlarm0.TextChanged += new System.EventHandler(this.GeneralAlarm_TextChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.Location = new System.Drawing.Point(1008, 6);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.TabIndex = 8;
            this.label38.Text = "(MAX.999999)";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(0, 42);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.TabIndex = 9;
            this.label25.Text = "间隔报警短信";
            // 
            // textBox_interval0
            // 
            this.textBox_interval0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_interval0.Location = new System.Drawing.Point(167, 39);
            this.textBox_interval0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_interval0.MaxLength = 64;
            this.textBox_interval0.Name = "textBox_interval0";
            this.textBox_interval0.Size = new System.Drawing.Size(244, 27);
            this.textBox_interval0.TabIndex = 10;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(424, 42);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.TabIndex = 11;
            this.label26.Text = "总数报警短信";
            // 
            // textBox_TotalValue0
            // 
            this.textBox_TotalValue0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_TotalValue0.Location = new System.Drawing.Point(566, 39);
            this.textBox_TotalValue0.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_TotalValue0.MaxLength = 64;
            this.textBox_TotalValue0.Name = "textBox_TotalValue0";
            this.textBox_TotalValue0.Size = new System.Drawing.Size(244, 27);
            this.textBox_TotalValue0.TabIndex = 12;
            // 
            // CounterBox
            // 
            this.CounterBox.AutoSize = true;
            this.CounterBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CounterBox.Location = new System.Drawing.Point(0, 77);
            this.CounterBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CounterBox.Name = "CounterBox";
            this.CounterBox.TabIndex = 13;
            this.CounterBox.Text = "DI0计数器";
            this.CounterBox.UseVisualStyleBackColor = true;
            this.CounterBox.CheckedChanged += new System.EventHandler(this.CounterBox_CheckedChanged);
            // 
            // ValueSMS
            // 
            this.ValueSMS.AutoSize = true;
            this.ValueSMS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ValueSMS.Location = new System.Drawing.Point(141, 77);
            this.ValueSMS.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ValueSMS.Name = "ValueSMS";
            this.ValueSMS.TabIndex = 14;
            this.ValueSMS.Text = "脉冲清零时发送计数值短信";
            this.ValueSMS.UseVisualStyleBackColor = true;
            // 
            // NumData
            // 
            this.NumData.AutoSize = true;
            this.NumData.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NumData.Location = new System.Drawing.Point(598, 77);
            this.NumData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.NumData.Name = "NumData";
            this.NumData.TabIndex = 15;
            this.NumData.Text = "脉冲清零时上传计数值数据";
            this.NumData.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(6, 125);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.TabIndex = 2;
            this.label36.Text = "DI1计数器";
            // 
            // panel_DIN1
            // 
            this.panel_DIN1.Controls.Add(this.label31);
            this.panel_DIN1.Controls.Add(this.StartValue1);
            this.panel_DIN1.Controls.Add(this.label32);
            this.panel_DIN1.Controls.Add(this.IntervalAlarm1);
            this.panel_DIN1.Controls.Add(this.label28);
            this.panel_DIN1.Controls.Add(this.label33);
            this.panel_DIN1.Controls.Add(this.GeneralAlarm1);
            this.panel_DIN1.Controls.Add(this.label34);
            this.panel_DIN1.Controls.Add(this.label30);
            this.panel_DIN1.Controls.Add(this.textBox_interval1);
            this.panel_DIN1.Controls.Add(this.label29);
            this.panel_DIN1.Controls.Add(this.textBox_TotalValue1);
            this.panel_DIN1.Controls.Add(this.label54);
            this.panel_DIN1.Controls.Add(this.textBox_Debounce1);
            this.panel_DIN1.Controls.Add(this.label53);
            this.panel_DIN1.Enabled = false;
            this.panel_DIN1.Location = new System.Drawing.Point(116, 118);
            this.panel_DIN1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_DIN1.Name = "panel_DIN1";
            this.panel_DIN1.Size = new System.Drawing.Size(1157, 72);
            this.panel_DIN1.TabIndex = 3;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(0, 6);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.TabIndex = 0;
            this.label31.Text = "初始值";
            // 
            // StartValue1
            // 
            this.StartValue1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StartValue1.Location = new System.Drawing.Point(103, 3);
            this.StartValue1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StartValue1.Name = "StartValue1";
            this.StartValue1.Size = new System.Drawing.Size(103, 27);
            this.StartValue1.TabIndex = 1;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(345, 6);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.TabIndex = 2;
            this.label32.Text = "间隔报警值";
            this.label32.Click += new System.EventHandler(this.label32_Click);
            // 
            // IntervalAlarm1
            // 
            this.IntervalAlarm1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IntervalAlarm1.Location = new System.Drawing.Point(514, 3);
            this.IntervalAlarm1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.IntervalAlarm1.Name = "IntervalAlarm1";
            this.IntervalAlarm1.Size = new System.Drawing.Size(103, 27);
            this.IntervalAlarm1.TabIndex = 3;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(620, 6);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.TabIndex = 4;
            this.label28.Text = "(MAX.999999)";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.Location = new System.Drawing.Point(756, 6);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.TabIndex = 5;
            this.label33.Text = "总数报警值";
            // 
            // GeneralAlarm1
            // 
            this.GeneralAlarm1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GeneralAlarm1.Location = new System.Drawing.Point(903, 3);
            this.GeneralAlarm1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GeneralAlarm1.Name = "GeneralAlarm1";
            this.GeneralAlarm1.Size = new System.Drawing.Size(103, 27);
            this.GeneralAlarm1.TabIndex = 6;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(1008, 6);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.TabIndex = 7;
            this.label34.Text = "(MAX.999999)";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(0, 42);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.TabIndex = 8;
            this.label30.Text = "间隔报警短信";
            // 
            // textBox_interval1
            // 
            this.textBox_interval1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_interval1.Location = new System.Drawing.Point(167, 39);
            this.textBox_interval1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_interval1.MaxLength = 64;
            this.textBox_interval1.Name = "textBox_interval1";
            this.textBox_interval1.Size = new System.Drawing.Size(244, 27);
            this.textBox_interval1.TabIndex = 9;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(424, 42);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.TabIndex = 10;
            this.label29.Text = "总数报警短信";
            // 
            // textBox_TotalValue1
            // 
            this.textBox_TotalValue1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_TotalValue1.Location = new System.Drawing.Point(566, 39);
            this.textBox_TotalValue1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_TotalValue1.MaxLength = 64;
            this.textBox_TotalValue1.Name = "textBox_TotalValue1";
            this.textBox_TotalValue1.Size = new System.Drawing.Size(244, 27);
            this.textBox_TotalValue1.TabIndex = 11;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label54.Location = new System.Drawing.Point(829, 42);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.TabIndex = 12;
            this.label54.Text = "防抖时间(毫秒)";
            // 
            // textBox_Debounce1
            // 
            this.textBox_Debounce1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Debounce1.Location = new System.Drawing.Point(966, 39);
            this.textBox_Debounce1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_Debounce1.Name = "textBox_Debounce1";
            this.textBox_Debounce1.Size = new System.Drawing.Size(64, 27);
            this.textBox_Debounce1.TabIndex = 13;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label53.Location = new System.Drawing.Point(1034, 42);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.TabIndex = 14;
            this.label53.Text = "(MAX.2000)";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(6, 204);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.TabIndex = 4;
            this.label37.Text = "DI2计数器";
            // 
            // panel_DIN2
            // 
            this.panel_DIN2.Controls.Add(this.label41);
            this.panel_DIN2.Controls.Add(this.StartValue2);
            this.panel_DIN2.Controls.Add(this.label42);
            this.panel_DIN2.Controls.Add(this.IntervalAlarm2);
            this.panel_DIN2.Controls.Add(this.label43);
            this.panel_DIN2.Controls.Add(this.GeneralAlarm2);
            this.panel_DIN2.Controls.Add(this.label44);
            this.panel_DIN2.Controls.Add(this.label40);
            this.panel_DIN2.Controls.Add(this.textBox_interval2);
            this.panel_DIN2.Controls.Add(this.label39);
            this.panel_DIN2.Controls.Add(this.textBox_TotalValue2);
            this.panel_DIN2.Controls.Add(this.label57);
            this.panel_DIN2.Controls.Add(this.textBox_Debounce2);
            this.panel_DIN2.Controls.Add(this.label56);
            this.panel_DIN2.Enabled = false;
            this.panel_DIN2.Location = new System.Drawing.Point(116, 198);
            this.panel_DIN2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_DIN2.Name = "panel_DIN2";
            this.panel_DIN2.Size = new System.Drawing.Size(1157, 72);
            this.panel_DIN2.TabIndex = 5;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.Location = new System.Drawing.Point(0, 6);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.TabIndex = 0;
            this.label41.Text = "初始值";
            // 
            // StartValue2
            // 
            this.StartValue2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StartValue2.Location = new System.Drawing.Point(103, 3);
            this.StartValue2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StartValue2.Name = "StartValue2";
            this.StartValue2.Size = new System.Drawing.Size(103, 27);
            this.StartValue2.TabIndex = 1;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.Location = new System.Drawing.Point(345, 6);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.TabIndex = 2;
            this.label42.Text = "间隔报警值";
            // 
            // IntervalAlarm2
            // 
            this.IntervalAlarm2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IntervalAlarm2.Location = new System.Drawing.Point(514, 3);
            this.IntervalAlarm2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.IntervalAlarm2.Name = "IntervalAlarm2";
            this.IntervalAlarm2.Size = new System.Drawing.Size(103, 27);
            this.IntervalAlarm2.TabIndex = 3;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label43.Location = new System.Drawing.Point(756, 6);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.TabIndex = 4;
            this.label43.Text = "总数报警值";
            // 
            // GeneralAlarm2
            // 
            this.GeneralAlarm2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GeneralAlarm2.Location = new System.Drawing.Point(903, 3);
            this.GeneralAlarm2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GeneralAlarm2.Name = "GeneralAlarm2";
            this.GeneralAlarm2.Size = new System.Drawing.Size(103, 27);
            this.GeneralAlarm2.TabIndex = 5;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.Location = new System.Drawing.Point(1008, 6);
            this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.TabIndex = 6;
            this.label44.Text = "(MAX.999999)";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Location = new System.Drawing.Point(0, 42);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.TabIndex = 7;
            this.label40.Text = "间隔报警短信";
            // 
            // textBox_interval2
            // 
            this.textBox_interval2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_interval2.Location = new System.Drawing.Point(167, 39);
            this.textBox_interval2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_interval2.MaxLength = 64;
            this.textBox_interval2.Name = "textBox_interval2";
            this.textBox_interval2.Size = new System.Drawing.Size(244, 27);
            this.textBox_interval2.TabIndex = 8;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.Location = new System.Drawing.Point(424, 42);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.TabIndex = 9;
            this.label39.Text = "总数报警短信";
            // 
            // textBox_TotalValue2
            // 
            this.textBox_TotalValue2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_TotalValue2.Location = new System.Drawing.Point(566, 39);
            this.textBox_TotalValue2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_TotalValue2.MaxLength = 64;
            this.textBox_TotalValue2.Name = "textBox_TotalValue2";
            this.textBox_TotalValue2.Size = new System.Drawing.Size(244, 27);
            this.textBox_TotalValue2.TabIndex = 10;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label57.Location = new System.Drawing.Point(829, 42);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.TabIndex = 11;
            this.label57.Text = "防抖时间(毫秒)";
            // 
            // textBox_Debounce2
            // 
            this.textBox_Debounce2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Debounce2.Location = new System.Drawing.Point(966, 39);
            this.textBox_Debounce2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_Debounce2.Name = "textBox_Debounce2";
            this.textBox_Debounce2.Size = new System.Drawing.Size(64, 27);
            this.textBox_Debounce2.TabIndex = 12;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label56.Location = new System.Drawing.Point(1034, 42);
            this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label56.Name = "label56";
            this.label56.TabIndex = 13;
            this.label56.Text = "(MAX.2000)";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.Location = new System.Drawing.Point(6, 284);
            this.label45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label45.Name = "label45";
            this.label45.TabIndex = 6;
            this.label45.Text = "DI3计数器";
            // 
            // panel_DIN3
            // 
            this.panel_DIN3.Controls.Add(this.label49);
            this.panel_DIN3.Controls.Add(this.StartValue3);
            this.panel_DIN3.Controls.Add(this.label50);
            this.panel_DIN3.Controls.Add(this.IntervalAlarm3);
            this.panel_DIN3.Controls.Add(this.label46);
            this.panel_DIN3.Controls.Add(this.label51);
            this.panel_DIN3.Controls.Add(this.GeneralAlarm3);
            this.panel_DIN3.Controls.Add(this.label52);
            this.panel_DIN3.Controls.Add(this.label48);
            this.panel_DIN3.Controls.Add(this.textBox_interval3);
            this.panel_DIN3.Controls.Add(this.label47);
            this.panel_DIN3.Controls.Add(this.textBox_TotalValue3);
            this.panel_DIN3.Controls.Add(this.label61);
            this.panel_DIN3.Controls.Add(this.textBox_Debounce3);
            this.panel_DIN3.Controls.Add(this.label60);
            this.panel_DIN3.Enabled = false;
            this.panel_DIN3.Location = new System.Drawing.Point(116, 278);
            this.panel_DIN3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_DIN3.Name = "panel_DIN3";
            this.panel_DIN3.Size = new System.Drawing.Size(1157, 72);
            this.panel_DIN3.TabIndex = 7;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.Location = new System.Drawing.Point(0, 6);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.TabIndex = 0;
            this.label49.Text = "初始值";
            // 
            // StartValue3
            // 
            this.StartValue3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StartValue3.Location = new System.Drawing.Point(103, 3);
            this.StartValue3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.StartValue3.Name = "StartValue3";
            this.StartValue3.Size = new System.Drawing.Size(103, 27);
            this.StartValue3.TabIndex = 1;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label50.Location = new System.Drawing.Point(345, 6);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.TabIndex = 2;
            this.label50.Text = "间隔报警值";
            // 
            // IntervalAlarm3
            // 
            this.IntervalAlarm3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IntervalAlarm3.Location = new System.Drawing.Point(514, 3);
            this.IntervalAlarm3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.IntervalAlarm3.Name = "IntervalAlarm3";
            this.IntervalAlarm3.Size = new System.Drawing.Size(103, 27);
            this.IntervalAlarm3.TabIndex = 3;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.Location = new System.Drawing.Point(620, 6);
            this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.TabIndex = 4;
            this.label46.Text = "(MAX.999999)";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label51.Location = new System.Drawing.Point(756, 6);
            this.label51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label51.Name = "label51";
            this.label51.TabIndex = 5;
            this.label51.Text = "总数报警值";
            // 
            // GeneralAlarm3
            // 
            this.GeneralAlarm3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.GeneralAlarm3.Location = new System.Drawing.Point(903, 3);
            this.GeneralAlarm3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GeneralAlarm3.Name = "GeneralAlarm3";
            this.GeneralAlarm3.Size = new System.Drawing.Size(103, 27);
            this.GeneralAlarm3.TabIndex = 6;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(1008, 6);
            this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label52.Name = "label52";
            this.label52.TabIndex = 7;
            this.label52.Text = "(MAX.999999)";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label48.Location = new System.Drawing.Point(0, 42);
            this.label48.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label48.Name = "label48";
            this.label48.TabIndex = 8;
            this.label48.Text = "间隔报警短信";
            // 
            // textBox_interval3
            // 
            this.textBox_interval3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_interval3.Location = new System.Drawing.Point(167, 39);
            this.textBox_interval3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_interval3.MaxLength = 64;
            this.textBox_interval3.Name = "textBox_interval3";
            this.textBox_interval3.Size = new System.Drawing.Size(244, 27);
            this.textBox_interval3.TabIndex = 9;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label47.Location = new System.Drawing.Point(424, 42);
            this.label47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.TabIndex = 10;
            this.label47.Text = "总数报警短信";
            // 
            // textBox_TotalValue3
            // 
            this.textBox_TotalValue3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_TotalValue3.Location = new System.Drawing.Point(566, 39);
            this.textBox_TotalValue3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_TotalValue3.MaxLength = 64;
            this.textBox_TotalValue3.Name = "textBox_TotalValue3";
            this.textBox_TotalValue3.Size = new System.Drawing.Size(244, 27);
            this.textBox_TotalValue3.TabIndex = 11;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label61.Location = new System.Drawing.Point(829, 42);
            this.label61.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label61.Name = "label61";
            this.label61.TabIndex = 12;
            this.label61.Text = "防抖时间(毫秒)";
            // 
            // textBox_Debounce3
            // 
            this.textBox_Debounce3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Debounce3.Location = new System.Drawing.Point(966, 39);
            this.textBox_Debounce3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox_Debounce3.Name = "textBox_Debounce3";
            this.textBox_Debounce3.Size = new System.Drawing.Size(64, 27);
            this.textBox_Debounce3.TabIndex = 13;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label60.Location = new System.Drawing.Point(1034, 42);
            this.label60.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label60.Name = "label60";
            this.label60.TabIndex = 14;
            this.label60.Text = "(MAX.2000)";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(6, 735);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(900, 167);
            this.label11.TabIndex = 61;
            this.label11.Text = "注：\r\n1、报警确认时间和间隔发送时间为（0~10000s）；\r\n2、通道0~3可作为脉冲计数器使用；\r\n3、通道1可接按钮用于布防/撤防；\r\n4、报警确认时间：指报警触发后到报警被确认所需的时间；\r\n5、声响：指布防状态下DIN触发时联动警号输出；\r\n6、24小时：指DIN触发时任何时候都会报警。";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(939, 761);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(334, 44);
            this.button1.TabIndex = 62;
            this.button1.Text = "读取当前值";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Read
            // 
            this.Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Read.Location = new System.Drawing.Point(939, 825);
            this.Read.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(161, 44);
            this.Read.TabIndex = 63;
            this.Read.Text = "读取";
            this.Read.UseVisualStyleBackColor = true;
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // Write
            // 
            this.Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Write.Location = new System.Drawing.Point(1112, 825);
            this.Write.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Write.Name = "Write";
            this.Write.Size = new System.Drawing.Size(161, 44);
            this.Write.TabIndex = 64;
            this.Write.Text = "写入";
            this.Write.UseVisualStyleBackColor = true;
            this.Write.Click += new System.EventHandler(this.Write_Click);
            // 
            // IDD_DINTRIGGER
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1286, 915);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Acqtype1);
            this.Controls.Add(this.ChaName1);
            this.Controls.Add(this.ChaName11);
            this.Controls.Add(this.ChaName21);
            this.Controls.Add(this.AlarmTime1);
            this.Controls.Add(this.TransTimeBox1);
            this.Controls.Add(this.TransTimesBox1);
            this.Controls.Add(this.Resetalarm1);
            this.Controls.Add(this.Sound1);
            this.Controls.Add(this.hour1);
            this.Controls.Add(this.tbx_current_DIN0);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Acqtype2);
            this.Controls.Add(this.ChaName2);
            this.Controls.Add(this.ChaName12);
            this.Controls.Add(this.ChaName22);
            this.Controls.Add(this.AlarmTime2);
            this.Controls.Add(this.TransTimeBox2);
            this.Controls.Add(this.TransTimesBox2);
            this.Controls.Add(this.Resetalarm2);
            this.Controls.Add(this.Sound2);
            this.Controls.Add(this.hour2);
            this.Controls.Add(this.tbx_current_DIN1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Acqtype3);
            this.Controls.Add(this.ChaName3);
            this.Controls.Add(this.ChaName13);
            this.Controls.Add(this.ChaName23);
            this.Controls.Add(this.AlarmTime3);
            this.Controls.Add(this.TransTimeBox3);
            this.Controls.Add(this.TransTimesBox3);
            this.Controls.Add(this.Resetalarm3);
            this.Controls.Add(this.Sound3);
            this.Controls.Add(this.hour3);
            this.Controls.Add(this.tbx_current_DIN2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Acqtype4);
            this.Controls.Add(this.ChaName4);
            this.Controls.Add(this.ChaName14);
            this.Controls.Add(this.ChaName24);
            this.Controls.Add(this.AlarmTime4);
            this.Controls.Add(this.TransTimeBox4);
            this.Controls.Add(this.TransTimesBox4);
            this.Controls.Add(this.Resetalarm4);
            this.Controls.Add(this.Sound4);
            this.Controls.Add(this.hour4);
            this.Controls.Add(this.tbx_current_DIN3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Read);
            this.Controls.Add(this.Write);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "IDD_DINTRIGGER";
            this.Text = "IDD_DINTRIGGER";
            this.Load += new System.EventHandler(this.IDD_DINTRIGGER_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_DIN0.ResumeLayout(false);
            this.panel_DIN0.PerformLayout();
            this.panel_DIN1.ResumeLayout(false);
            this.panel_DIN1.PerformLayout();
            this.panel_DIN2.ResumeLayout(false);
            this.panel_DIN2.PerformLayout();
            this.panel_DIN3.ResumeLayout(false);
            this.panel_DIN3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Acqtype1;
        private System.Windows.Forms.TextBox ChaName1;
        private System.Windows.Forms.TextBox ChaName11;
        private System.Windows.Forms.TextBox ChaName21;
        private System.Windows.Forms.TextBox AlarmTime1;
        private System.Windows.Forms.TextBox TransTimeBox1;
        private System.Windows.Forms.TextBox TransTimesBox1;
        private System.Windows.Forms.CheckBox Resetalarm1;
        private System.Windows.Forms.CheckBox Sound1;
        private System.Windows.Forms.CheckBox hour1;
        private System.Windows.Forms.TextBox tbx_current_DIN0;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox Acqtype2;
        private System.Windows.Forms.TextBox ChaName2;
        private System.Windows.Forms.TextBox ChaName12;
        private System.Windows.Forms.TextBox ChaName22;
        private System.Windows.Forms.TextBox AlarmTime2;
        private System.Windows.Forms.TextBox TransTimeBox2;
        private System.Windows.Forms.TextBox TransTimesBox2;
        private System.Windows.Forms.CheckBox Resetalarm2;
        private System.Windows.Forms.CheckBox Sound2;
        private System.Windows.Forms.CheckBox hour2;
        private System.Windows.Forms.TextBox tbx_current_DIN1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox Acqtype3;
        private System.Windows.Forms.TextBox ChaName3;
        private System.Windows.Forms.TextBox ChaName13;
        private System.Windows.Forms.TextBox ChaName23;
        private System.Windows.Forms.TextBox AlarmTime3;
        private System.Windows.Forms.TextBox TransTimeBox3;
        private System.Windows.Forms.TextBox TransTimesBox3;
        private System.Windows.Forms.CheckBox Resetalarm3;
        private System.Windows.Forms.CheckBox Sound3;
        private System.Windows.Forms.CheckBox hour3;
        private System.Windows.Forms.TextBox tbx_current_DIN2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox Acqtype4;
        private System.Windows.Forms.TextBox ChaName4;
        private System.Windows.Forms.TextBox ChaName14;
        private System.Windows.Forms.TextBox ChaName24;
        private System.Windows.Forms.TextBox AlarmTime4;
        private System.Windows.Forms.TextBox TransTimeBox4;
        private System.Windows.Forms.TextBox TransTimesBox4;
        private System.Windows.Forms.CheckBox Resetalarm4;
        private System.Windows.Forms.CheckBox Sound4;
        private System.Windows.Forms.CheckBox hour4;
        private System.Windows.Forms.TextBox tbx_current_DIN3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox Acqtype5;
        private System.Windows.Forms.TextBox ChaName5;
        private System.Windows.Forms.TextBox ChaName15;
        private System.Windows.Forms.TextBox ChaName25;
        private System.Windows.Forms.TextBox AlarmTime5;
        private System.Windows.Forms.TextBox TransTimeBox5;
        private System.Windows.Forms.TextBox TransTimesBox5;
        private System.Windows.Forms.CheckBox Resetalarm5;
        private System.Windows.Forms.CheckBox Sound5;
        private System.Windows.Forms.CheckBox hour5;
        private System.Windows.Forms.TextBox tbx_current_DIN4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox Acqtype6;
        private System.Windows.Forms.TextBox ChaName6;
        private System.Windows.Forms.TextBox ChaName16;
        private System.Windows.Forms.TextBox ChaName26;
        private System.Windows.Forms.TextBox AlarmTime6;
        private System.Windows.Forms.TextBox TransTimeBox6;
        private System.Windows.Forms.TextBox TransTimesBox6;
        private System.Windows.Forms.CheckBox Resetalarm6;
        private System.Windows.Forms.CheckBox Sound6;
        private System.Windows.Forms.CheckBox hour6;
        private System.Windows.Forms.TextBox tbx_current_DIN5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox Acqtype7;
        private System.Windows.Forms.TextBox ChaName7;
        private System.Windows.Forms.TextBox ChaName17;
        private System.Windows.Forms.TextBox ChaName27;
        private System.Windows.Forms.TextBox AlarmTime7;
        private System.Windows.Forms.TextBox TransTimeBox7;
        private System.Windows.Forms.TextBox TransTimesBox7;
        private System.Windows.Forms.CheckBox Resetalarm7;
        private System.Windows.Forms.CheckBox Sound7;
        private System.Windows.Forms.CheckBox hour7;
        private System.Windows.Forms.TextBox tbx_current_DIN6;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox Acqtype8;
        private System.Windows.Forms.TextBox ChaName8;
        private System.Windows.Forms.TextBox ChaName18;
        private System.Windows.Forms.TextBox ChaName28;
        private System.Windows.Forms.TextBox AlarmTime8;
        private System.Windows.Forms.TextBox TransTimeBox8;
        private System.Windows.Forms.TextBox TransTimesBox8;
        private System.Windows.Forms.CheckBox Resetalarm8;
        private System.Windows.Forms.CheckBox Sound8;
        private System.Windows.Forms.CheckBox hour8;
        private System.Windows.Forms.TextBox tbx_current_DIN7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel panel_DIN0;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox StartValue0;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox IntervalAlarm0;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox GeneralAlarm0;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox_interval0;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox_TotalValue0;
        private System.Windows.Forms.CheckBox CounterBox;
        private System.Windows.Forms.CheckBox ValueSMS;
        private System.Windows.Forms.CheckBox NumData;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel panel_DIN1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox StartValue1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox IntervalAlarm1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox GeneralAlarm1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox_interval1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox_TotalValue1;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox textBox_Debounce1;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel panel_DIN2;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox StartValue2;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox IntervalAlarm2;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox GeneralAlarm2;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBox_interval2;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox_TotalValue2;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox textBox_Debounce2;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Panel panel_DIN3;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox StartValue3;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox IntervalAlarm3;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox GeneralAlarm3;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textBox_interval3;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBox_TotalValue3;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBox_Debounce3;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button Read;
        private System.Windows.Forms.Button Write;
    }
}
