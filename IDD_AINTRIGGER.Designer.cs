namespace MelroVo
{
    partial class IDD_AINTRIGGER
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Acqtype1 = new System.Windows.Forms.ComboBox();
            this.Maxrange1 = new System.Windows.Forms.TextBox();
            this.Minrange1 = new System.Windows.Forms.TextBox();
            this.uplimit1 = new System.Windows.Forms.TextBox();
            this.downlimit1 = new System.Windows.Forms.TextBox();
            this.ConTime1 = new System.Windows.Forms.TextBox();
            this.curvalue1 = new System.Windows.Forms.TextBox();
            this.Resalarm1 = new System.Windows.Forms.CheckBox();
            this.Sound1 = new System.Windows.Forms.CheckBox();
            this.Hour1 = new System.Windows.Forms.CheckBox();
            this.TransTimeBox1 = new System.Windows.Forms.TextBox();
            this.TransTimesBox1 = new System.Windows.Forms.TextBox();
            this.ChaName1 = new System.Windows.Forms.TextBox();
            this.ChaName11 = new System.Windows.Forms.TextBox();
            this.ChaName21 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Acqtype2 = new System.Windows.Forms.ComboBox();
            this.Maxrange2 = new System.Windows.Forms.TextBox();
            this.Minrange2 = new System.Windows.Forms.TextBox();
            this.uplimit2 = new System.Windows.Forms.TextBox();
            this.downlimit2 = new System.Windows.Forms.TextBox();
            this.ConTime2 = new System.Windows.Forms.TextBox();
            this.curvalue2 = new System.Windows.Forms.TextBox();
            this.Resalarm2 = new System.Windows.Forms.CheckBox();
            this.Sound2 = new System.Windows.Forms.CheckBox();
            this.Hour2 = new System.Windows.Forms.CheckBox();
            this.TransTimeBox2 = new System.Windows.Forms.TextBox();
            this.TransTimesBox2 = new System.Windows.Forms.TextBox();
            this.ChaName2 = new System.Windows.Forms.TextBox();
            this.ChaName12 = new System.Windows.Forms.TextBox();
            this.ChaName22 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Acqtype3 = new System.Windows.Forms.ComboBox();
            this.Maxrange3 = new System.Windows.Forms.TextBox();
            this.Minrange3 = new System.Windows.Forms.TextBox();
            this.uplimit3 = new System.Windows.Forms.TextBox();
            this.downlimit3 = new System.Windows.Forms.TextBox();
            this.ConTime3 = new System.Windows.Forms.TextBox();
            this.curvalue3 = new System.Windows.Forms.TextBox();
            this.Resalarm3 = new System.Windows.Forms.CheckBox();
            this.Sound3 = new System.Windows.Forms.CheckBox();
            this.Hour3 = new System.Windows.Forms.CheckBox();
            this.TransTimeBox3 = new System.Windows.Forms.TextBox();
            this.TransTimesBox3 = new System.Windows.Forms.TextBox();
            this.ChaName3 = new System.Windows.Forms.TextBox();
            this.ChaName13 = new System.Windows.Forms.TextBox();
            this.ChaName23 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Acqtype4 = new System.Windows.Forms.ComboBox();
            this.Maxrange4 = new System.Windows.Forms.TextBox();
            this.Minrange4 = new System.Windows.Forms.TextBox();
            this.uplimit4 = new System.Windows.Forms.TextBox();
            this.downlimit4 = new System.Windows.Forms.TextBox();
            this.ConTime4 = new System.Windows.Forms.TextBox();
            this.curvalue4 = new System.Windows.Forms.TextBox();
            this.Resalarm4 = new System.Windows.Forms.CheckBox();
            this.Sound4 = new System.Windows.Forms.CheckBox();
            this.Hour4 = new System.Windows.Forms.CheckBox();
            this.TransTimeBox4 = new System.Windows.Forms.TextBox();
            this.TransTimesBox4 = new System.Windows.Forms.TextBox();
            this.ChaName4 = new System.Windows.Forms.TextBox();
            this.ChaName14 = new System.Windows.Forms.TextBox();
            this.ChaName24 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Acqtype5 = new System.Windows.Forms.ComboBox();
            this.Maxrange5 = new System.Windows.Forms.TextBox();
            this.Minrange5 = new System.Windows.Forms.TextBox();
            this.uplimit5 = new System.Windows.Forms.TextBox();
            this.downlimit5 = new System.Windows.Forms.TextBox();
            this.ConTime5 = new System.Windows.Forms.TextBox();
            this.curvalue5 = new System.Windows.Forms.TextBox();
            this.Resalarm5 = new System.Windows.Forms.CheckBox();
            this.Sound5 = new System.Windows.Forms.CheckBox();
            this.Hour5 = new System.Windows.Forms.CheckBox();
            this.TransTimeBox5 = new System.Windows.Forms.TextBox();
            this.TransTimesBox5 = new System.Windows.Forms.TextBox();
            this.ChaName5 = new System.Windows.Forms.TextBox();
            this.ChaName15 = new System.Windows.Forms.TextBox();
            this.ChaName25 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Acqtype6 = new System.Windows.Forms.ComboBox();
            this.Maxrange6 = new System.Windows.Forms.TextBox();
            this.Minrange6 = new System.Windows.Forms.TextBox();
            this.uplimit6 = new System.Windows.Forms.TextBox();
            this.downlimit6 = new System.Windows.Forms.TextBox();
            this.ConTime6 = new System.Windows.Forms.TextBox();
            this.curvalue6 = new System.Windows.Forms.TextBox();
            this.Resalarm6 = new System.Windows.Forms.CheckBox();
            this.Sound6 = new System.Windows.Forms.CheckBox();
            this.Hour6 = new System.Windows.Forms.CheckBox();
            this.TransTimeBox6 = new System.Windows.Forms.TextBox();
            this.TransTimesBox6 = new System.Windows.Forms.TextBox();
            this.ChaName6 = new System.Windows.Forms.TextBox();
            this.ChaName16 = new System.Windows.Forms.TextBox();
            this.ChaName26 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Acqtype7 = new System.Windows.Forms.ComboBox();
            this.Maxrange7 = new System.Windows.Forms.TextBox();
            this.Minrange7 = new System.Windows.Forms.TextBox();
            this.uplimit7 = new System.Windows.Forms.TextBox();
            this.downlimit7 = new System.Windows.Forms.TextBox();
            this.ConTime7 = new System.Windows.Forms.TextBox();
            this.curvalue7 = new System.Windows.Forms.TextBox();
            this.Resalarm7 = new System.Windows.Forms.CheckBox();
            this.Sound7 = new System.Windows.Forms.CheckBox();
            this.Hour7 = new System.Windows.Forms.CheckBox();
            this.TransTimeBox7 = new System.Windows.Forms.TextBox();
            this.TransTimesBox7 = new System.Windows.Forms.TextBox();
            this.ChaName7 = new System.Windows.Forms.TextBox();
            this.ChaName17 = new System.Windows.Forms.TextBox();
            this.ChaName27 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Acqtype8 = new System.Windows.Forms.ComboBox();
            this.Maxrange8 = new System.Windows.Forms.TextBox();
            this.Minrange8 = new System.Windows.Forms.TextBox();
            this.uplimit8 = new System.Windows.Forms.TextBox();
            this.downlimit8 = new System.Windows.Forms.TextBox();
            this.ConTime8 = new System.Windows.Forms.TextBox();
            this.curvalue8 = new System.Windows.Forms.TextBox();
            this.Resalarm8 = new System.Windows.Forms.CheckBox();
            this.Sound8 = new System.Windows.Forms.CheckBox();
            this.Hour8 = new System.Windows.Forms.CheckBox();
            this.TransTimeBox8 = new System.Windows.Forms.TextBox();
            this.TransTimesBox8 = new System.Windows.Forms.TextBox();
            this.ChaName8 = new System.Windows.Forms.TextBox();
            this.ChaName18 = new System.Windows.Forms.TextBox();
            this.ChaName28 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.Read = new System.Windows.Forms.Button();
            this.Write = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "通道";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(75, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "类型";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(185, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "量程上限";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(268, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "量程下限";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(351, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = "报警上限";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(434, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 5;
            this.label6.Text = "报警下限";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(517, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 6;
            this.label7.Text = "确认时间";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(595, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 7;
            this.label8.Text = "当前值";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(689, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 8;
            this.label9.Text = "恢复报警";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(771, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 17);
            this.label11.TabIndex = 9;
            this.label11.Text = "警号";
            this.label11.Click += new System.EventHandler(this.label11_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(826, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 17);
            this.label12.TabIndex = 10;
            this.label12.Text = "24小时";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(874, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 17);
            this.label21.TabIndex = 11;
            this.label21.Text = "发送间隔";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(936, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 17);
            this.label22.TabIndex = 12;
            this.label22.Text = "发送次数";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(75, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 17);
            this.label10.TabIndex = 13;
            this.label10.Text = "上限报警短信";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(385, 45);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 17);
            this.label23.TabIndex = 14;
            this.label23.Text = "下限报警短信";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(695, 45);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 17);
            this.label24.TabIndex = 15;
            this.label24.Text = "恢复报警短信";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(10, 96);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 17);
            this.label13.TabIndex = 16;
            this.label13.Text = "AI0";
            // 
            // Acqtype1
            // 
            this.Acqtype1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype1.Location = new System.Drawing.Point(75, 80);
            this.Acqtype1.Name = "Acqtype1";
            this.Acqtype1.Size = new System.Drawing.Size(100, 25);
            this.Acqtype1.TabIndex = 17;
            this.Acqtype1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype1.FormattingEnabled = true;
            this.Acqtype1.Items.AddRange(new object[] {
            "禁用",
            "4-20mA",
            "0-5V",
            "0-10V"});
            // 
            // Maxrange1
            // 
            this.Maxrange1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Maxrange1.Location = new System.Drawing.Point(185, 80);
            this.Maxrange1.Name = "Maxrange1";
            this.Maxrange1.Size = new System.Drawing.Size(75, 25);
            this.Maxrange1.TabIndex = 18;
            // 
            // Minrange1
            // 
            this.Minrange1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Minrange1.Location = new System.Drawing.Point(268, 80);
            this.Minrange1.Name = "Minrange1";
            this.Minrange1.Size = new System.Drawing.Size(75, 25);
            this.Minrange1.TabIndex = 19;
            // 
            // uplimit1
            // 
            this.uplimit1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uplimit1.Location = new System.Drawing.Point(351, 80);
            this.uplimit1.Name = "uplimit1";
            this.uplimit1.Size = new System.Drawing.Size(75, 25);
            this.uplimit1.TabIndex = 20;
            // 
            // downlimit1
            // 
            this.downlimit1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.downlimit1.Location = new System.Drawing.Point(434, 80);
            this.downlimit1.Name = "downlimit1";
            this.downlimit1.Size = new System.Drawing.Size(75, 25);
            this.downlimit1.TabIndex = 21;
            // 
            // ConTime1
            // 
            this.ConTime1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ConTime1.Location = new System.Drawing.Point(517, 80);
            this.ConTime1.Name = "ConTime1";
            this.ConTime1.Size = new System.Drawing.Size(70, 25);
            this.ConTime1.TabIndex = 22;
            // 
            // curvalue1
            // 
            this.curvalue1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.curvalue1.Location = new System.Drawing.Point(595, 80);
            this.curvalue1.Name = "curvalue1";
            this.curvalue1.Size = new System.Drawing.Size(75, 25);
            this.curvalue1.TabIndex = 23;
            this.curvalue1.ReadOnly = true;
            // 
            // Resalarm1
            // 
            this.Resalarm1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resalarm1.Location = new System.Drawing.Point(705, 83);
            this.Resalarm1.Name = "Resalarm1";
            this.Resalarm1.Size = new System.Drawing.Size(18, 17);
            this.Resalarm1.TabIndex = 24;
            this.Resalarm1.UseVisualStyleBackColor = true;
            // 
            // Sound1
            // 
            this.Sound1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound1.Location = new System.Drawing.Point(775, 83);
            this.Sound1.Name = "Sound1";
            this.Sound1.Size = new System.Drawing.Size(18, 17);
            this.Sound1.TabIndex = 25;
            this.Sound1.UseVisualStyleBackColor = true;
            // 
            // Hour1
            // 
            this.Hour1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Hour1.Location = new System.Drawing.Point(838, 83);
            this.Hour1.Name = "Hour1";
            this.Hour1.Size = new System.Drawing.Size(18, 17);
            this.Hour1.TabIndex = 26;
            this.Hour1.UseVisualStyleBackColor = true;
            // 
            // TransTimeBox1
            // 
            this.TransTimeBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox1.Location = new System.Drawing.Point(876, 80);
            this.TransTimeBox1.Name = "TransTimeBox1";
            this.TransTimeBox1.Size = new System.Drawing.Size(52, 25);
            this.TransTimeBox1.TabIndex = 27;
            // 
            // TransTimesBox1
            // 
            this.TransTimesBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox1.Location = new System.Drawing.Point(936, 80);
            this.TransTimesBox1.Name = "TransTimesBox1";
            this.TransTimesBox1.Size = new System.Drawing.Size(52, 25);
            this.TransTimesBox1.TabIndex = 28;
            this.TransTimesBox1.TextChanged += new System.EventHandler(this.TransTimesBox1_TextChanged);
            // 
            // ChaName1
            // 
            this.ChaName1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName1.Location = new System.Drawing.Point(75, 112);
            this.ChaName1.MaxLength = 64;
            this.ChaName1.Name = "ChaName1";
            this.ChaName1.Size = new System.Drawing.Size(293, 25);
            this.ChaName1.TabIndex = 29;
            // 
            // ChaName11
            // 
            this.ChaName11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName11.Location = new System.Drawing.Point(385, 112);
            this.ChaName11.MaxLength = 64;
            this.ChaName11.Name = "ChaName11";
            this.ChaName11.Size = new System.Drawing.Size(293, 25);
            this.ChaName11.TabIndex = 30;
            // 
            // ChaName21
            // 
            this.ChaName21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName21.Location = new System.Drawing.Point(695, 112);
            this.ChaName21.MaxLength = 64;
            this.ChaName21.Name = "ChaName21";
            this.ChaName21.Size = new System.Drawing.Size(293, 25);
            this.ChaName21.TabIndex = 31;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(10, 168);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 17);
            this.label14.TabIndex = 32;
            this.label14.Text = "AI1";
            // 
            // Acqtype2
            // 
            this.Acqtype2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype2.Location = new System.Drawing.Point(75, 152);
            this.Acqtype2.Name = "Acqtype2";
            this.Acqtype2.Size = new System.Drawing.Size(100, 25);
            this.Acqtype2.TabIndex = 33;
            this.Acqtype2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype2.FormattingEnabled = true;
            this.Acqtype2.Items.AddRange(new object[] {
            "禁用",
            "4-20mA",
            "0-5V",
            "0-10V"});
            // 
            // Maxrange2
            // 
            this.Maxrange2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Maxrange2.Location = new System.Drawing.Point(185, 152);
            this.Maxrange2.Name = "Maxrange2";
            this.Maxrange2.Size = new System.Drawing.Size(75, 25);
            this.Maxrange2.TabIndex = 34;
            // 
            // Minrange2
            // 
            this.Minrange2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Minrange2.Location = new System.Drawing.Point(268, 152);
            this.Minrange2.Name = "Minrange2";
            this.Minrange2.Size = new System.Drawing.Size(75, 25);
            this.Minrange2.TabIndex = 35;
            // 
            // uplimit2
            // 
            this.uplimit2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uplimit2.Location = new System.Drawing.Point(351, 152);
            this.uplimit2.Name = "uplimit2";
            this.uplimit2.Size = new System.Drawing.Size(75, 25);
            this.uplimit2.TabIndex = 36;
            // 
            // downlimit2
            // 
            this.downlimit2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.downlimit2.Location = new System.Drawing.Point(434, 152);
            this.downlimit2.Name = "downlimit2";
            this.downlimit2.Size = new System.Drawing.Size(75, 25);
            this.downlimit2.TabIndex = 37;
            // 
            // ConTime2
            // 
            this.ConTime2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ConTime2.Location = new System.Drawing.Point(517, 152);
            this.ConTime2.Name = "ConTime2";
            this.ConTime2.Size = new System.Drawing.Size(70, 25);
            this.ConTime2.TabIndex = 38;
            // 
            // curvalue2
            // 
            this.curvalue2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.curvalue2.Location = new System.Drawing.Point(595, 152);
            this.curvalue2.Name = "curvalue2";
            this.curvalue2.Size = new System.Drawing.Size(75, 25);
            this.curvalue2.TabIndex = 39;
            this.curvalue2.ReadOnly = true;
            // 
            // Resalarm2
            // 
            this.Resalarm2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resalarm2.Location = new System.Drawing.Point(705, 155);
            this.Resalarm2.Name = "Resalarm2";
            this.Resalarm2.Size = new System.Drawing.Size(18, 17);
            this.Resalarm2.TabIndex = 40;
            this.Resalarm2.UseVisualStyleBackColor = true;
            // 
            // Sound2
            // 
            this.Sound2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound2.Location = new System.Drawing.Point(775, 155);
            this.Sound2.Name = "Sound2";
            this.Sound2.Size = new System.Drawing.Size(18, 17);
            this.Sound2.TabIndex = 41;
            this.Sound2.UseVisualStyleBackColor = true;
            // 
            // Hour2
            // 
            this.Hour2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Hour2.Location = new System.Drawing.Point(838, 155);
            this.Hour2.Name = "Hour2";
            this.Hour2.Size = new System.Drawing.Size(18, 17);
            this.Hour2.TabIndex = 42;
            this.Hour2.UseVisualStyleBackColor = true;
            // 
            // TransTimeBox2
            // 
            this.TransTimeBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox2.Location = new System.Drawing.Point(876, 152);
            this.TransTimeBox2.Name = "TransTimeBox2";
            this.TransTimeBox2.Size = new System.Drawing.Size(52, 25);
            this.TransTimeBox2.TabIndex = 43;
            // 
            // TransTimesBox2
            // 
            this.TransTimesBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox2.Location = new System.Drawing.Point(936, 152);
            this.TransTimesBox2.Name = "TransTimesBox2";
            this.TransTimesBox2.Size = new System.Drawing.Size(52, 25);
            this.TransTimesBox2.TabIndex = 44;
            this.TransTimesBox2.TextChanged += new System.EventHandler(this.TransTimesBox2_TextChanged);
            // 
            // ChaName2
            // 
            this.ChaName2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName2.Location = new System.Drawing.Point(75, 184);
            this.ChaName2.MaxLength = 64;
            this.ChaName2.Name = "ChaName2";
            this.ChaName2.Size = new System.Drawing.Size(293, 25);
            this.ChaName2.TabIndex = 45;
            // 
            // ChaName12
            // 
            this.ChaName12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName12.Location = new System.Drawing.Point(385, 184);
            this.ChaName12.MaxLength = 64;
            this.ChaName12.Name = "ChaName12";
            this.ChaName12.Size = new System.Drawing.Size(293, 25);
            this.ChaName12.TabIndex = 46;
            // 
            // ChaName22
            // 
            this.ChaName22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName22.Location = new System.Drawing.Point(695, 184);
            this.ChaName22.MaxLength = 64;
            this.ChaName22.Name = "ChaName22";
            this.ChaName22.Size = new System.Drawing.Size(293, 25);
            this.ChaName22.TabIndex = 47;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(10, 240);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 17);
            this.label15.TabIndex = 48;
            this.label15.Text = "AI2";
            // 
            // Acqtype3
            // 
            this.Acqtype3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype3.Location = new System.Drawing.Point(75, 224);
            this.Acqtype3.Name = "Acqtype3";
            this.Acqtype3.Size = new System.Drawing.Size(100, 25);
            this.Acqtype3.TabIndex = 49;
            this.Acqtype3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype3.FormattingEnabled = true;
            this.Acqtype3.Items.AddRange(new object[] {
            "禁用",
            "4-20mA",
            "0-5V",
            "0-10V"});
            // 
            // Maxrange3
            // 
            this.Maxrange3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Maxrange3.Location = new System.Drawing.Point(185, 224);
            this.Maxrange3.Name = "Maxrange3";
            this.Maxrange3.Size = new System.Drawing.Size(75, 25);
            this.Maxrange3.TabIndex = 50;
            // 
            // Minrange3
            // 
            this.Minrange3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Minrange3.Location = new System.Drawing.Point(268, 224);
            this.Minrange3.Name = "Minrange3";
            this.Minrange3.Size = new System.Drawing.Size(75, 25);
            this.Minrange3.TabIndex = 51;
            // 
            // uplimit3
            // 
            this.uplimit3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uplimit3.Location = new System.Drawing.Point(351, 224);
            this.uplimit3.Name = "uplimit3";
            this.uplimit3.Size = new System.Drawing.Size(75, 25);
            this.uplimit3.TabIndex = 52;
            // 
            // downlimit3
            // 
            this.downlimit3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.downlimit3.Location = new System.Drawing.Point(434, 224);
            this.downlimit3.Name = "downlimit3";
            this.downlimit3.Size = new System.Drawing.Size(75, 25);
            this.downlimit3.TabIndex = 53;
            // 
            // ConTime3
            // 
            this.ConTime3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ConTime3.Location = new System.Drawing.Point(517, 224);
            this.ConTime3.Name = "ConTime3";
            this.ConTime3.Size = new System.Drawing.Size(70, 25);
            this.ConTime3.TabIndex = 54;
            // 
            // curvalue3
            // 
            this.curvalue3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.curvalue3.Location = new System.Drawing.Point(595, 224);
            this.curvalue3.Name = "curvalue3";
            this.curvalue3.Size = new System.Drawing.Size(75, 25);
            this.curvalue3.TabIndex = 55;
            this.curvalue3.ReadOnly = true;
            // 
            // Resalarm3
            // 
            this.Resalarm3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resalarm3.Location = new System.Drawing.Point(705, 227);
            this.Resalarm3.Name = "Resalarm3";
            this.Resalarm3.Size = new System.Drawing.Size(18, 17);
            this.Resalarm3.TabIndex = 56;
            this.Resalarm3.UseVisualStyleBackColor = true;
            // 
            // Sound3
            // 
            this.Sound3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound3.Location = new System.Drawing.Point(775, 227);
            this.Sound3.Name = "Sound3";
            this.Sound3.Size = new System.Drawing.Size(18, 17);
            this.Sound3.TabIndex = 57;
            this.Sound3.UseVisualStyleBackColor = true;
            // 
            // Hour3
            // 
            this.Hour3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Hour3.Location = new System.Drawing.Point(838, 227);
            this.Hour3.Name = "Hour3";
            this.Hour3.Size = new System.Drawing.Size(18, 17);
            this.Hour3.TabIndex = 58;
            this.Hour3.UseVisualStyleBackColor = true;
            // 
            // TransTimeBox3
            // 
            this.TransTimeBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox3.Location = new System.Drawing.Point(876, 224);
            this.TransTimeBox3.Name = "TransTimeBox3";
            this.TransTimeBox3.Size = new System.Drawing.Size(52, 25);
            this.TransTimeBox3.TabIndex = 59;
            // 
            // TransTimesBox3
            // 
            this.TransTimesBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox3.Location = new System.Drawing.Point(936, 224);
            this.TransTimesBox3.Name = "TransTimesBox3";
            this.TransTimesBox3.Size = new System.Drawing.Size(52, 25);
            this.TransTimesBox3.TabIndex = 60;
            this.TransTimesBox3.TextChanged += new System.EventHandler(this.TransTimesBox3_TextChanged);
            // 
            // ChaName3
            // 
            this.ChaName3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName3.Location = new System.Drawing.Point(75, 256);
            this.ChaName3.MaxLength = 64;
            this.ChaName3.Name = "ChaName3";
            this.ChaName3.Size = new System.Drawing.Size(293, 25);
            this.ChaName3.TabIndex = 61;
            this.ChaName3.TextChanged += new System.EventHandler(this.ChaName3_TextChanged);
            // 
            // ChaName13
            // 
            this.ChaName13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName13.Location = new System.Drawing.Point(385, 256);
            this.ChaName13.MaxLength = 64;
            this.ChaName13.Name = "ChaName13";
            this.ChaName13.Size = new System.Drawing.Size(293, 25);
            this.ChaName13.TabIndex = 62;
            // 
            // ChaName23
            // 
            this.ChaName23.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName23.Location = new System.Drawing.Point(695, 256);
            this.ChaName23.MaxLength = 64;
            this.ChaName23.Name = "ChaName23";
            this.ChaName23.Size = new System.Drawing.Size(293, 25);
            this.ChaName23.TabIndex = 63;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(10, 312);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 17);
            this.label16.TabIndex = 64;
            this.label16.Text = "AI3";
            // 
            // Acqtype4
            // 
            this.Acqtype4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype4.Location = new System.Drawing.Point(75, 296);
            this.Acqtype4.Name = "Acqtype4";
            this.Acqtype4.Size = new System.Drawing.Size(100, 25);
            this.Acqtype4.TabIndex = 65;
            this.Acqtype4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype4.FormattingEnabled = true;
            this.Acqtype4.Items.AddRange(new object[] {
            "禁用",
            "4-20mA",
            "0-5V",
            "0-10V"});
            this.Acqtype4.SelectedIndexChanged += new System.EventHandler(this.Acqtype4_SelectedIndexChanged);
            // 
            // Maxrange4
            // 
            this.Maxrange4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Maxrange4.Location = new System.Drawing.Point(185, 296);
            this.Maxrange4.Name = "Maxrange4";
            this.Maxrange4.Size = new System.Drawing.Size(75, 25);
            this.Maxrange4.TabIndex = 66;
            // 
            // Minrange4
            // 
            this.Minrange4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Minrange4.Location = new System.Drawing.Point(268, 296);
            this.Minrange4.Name = "Minrange4";
            this.Minrange4.Size = new System.Drawing.Size(75, 25);
            this.Minrange4.TabIndex = 67;
            // 
            // uplimit4
            // 
            this.uplimit4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uplimit4.Location = new System.Drawing.Point(351, 296);
            this.uplimit4.Name = "uplimit4";
            this.uplimit4.Size = new System.Drawing.Size(75, 25);
            this.uplimit4.TabIndex = 68;
            // 
            // downlimit4
            // 
            this.downlimit4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.downlimit4.Location = new System.Drawing.Point(434, 296);
            this.downlimit4.Name = "downlimit4";
            this.downlimit4.Size = new System.Drawing.Size(75, 25);
            this.downlimit4.TabIndex = 69;
            // 
            // ConTime4
            // 
            this.ConTime4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ConTime4.Location = new System.Drawing.Point(517, 296);
            this.ConTime4.Name = "ConTime4";
            this.ConTime4.Size = new System.Drawing.Size(70, 25);
            this.ConTime4.TabIndex = 70;
            // 
            // curvalue4
            // 
            this.curvalue4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.curvalue4.Location = new System.Drawing.Point(595, 296);
            this.curvalue4.Name = "curvalue4";
            this.curvalue4.Size = new System.Drawing.Size(75, 25);
            this.curvalue4.TabIndex = 71;
            this.curvalue4.ReadOnly = true;
            // 
            // Resalarm4
            // 
            this.Resalarm4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resalarm4.Location = new System.Drawing.Point(705, 299);
            this.Resalarm4.Name = "Resalarm4";
            this.Resalarm4.Size = new System.Drawing.Size(18, 17);
            this.Resalarm4.TabIndex = 72;
            this.Resalarm4.UseVisualStyleBackColor = true;
            // 
            // Sound4
            // 
            this.Sound4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound4.Location = new System.Drawing.Point(775, 299);
            this.Sound4.Name = "Sound4";
            this.Sound4.Size = new System.Drawing.Size(18, 17);
            this.Sound4.TabIndex = 73;
            this.Sound4.UseVisualStyleBackColor = true;
            // 
            // Hour4
            // 
            this.Hour4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Hour4.Location = new System.Drawing.Point(838, 299);
            this.Hour4.Name = "Hour4";
            this.Hour4.Size = new System.Drawing.Size(18, 17);
            this.Hour4.TabIndex = 74;
            this.Hour4.UseVisualStyleBackColor = true;
            // 
            // TransTimeBox4
            // 
            this.TransTimeBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox4.Location = new System.Drawing.Point(876, 296);
            this.TransTimeBox4.Name = "TransTimeBox4";
            this.TransTimeBox4.Size = new System.Drawing.Size(52, 25);
            this.TransTimeBox4.TabIndex = 75;
            // 
            // TransTimesBox4
            // 
            this.TransTimesBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox4.Location = new System.Drawing.Point(936, 296);
            this.TransTimesBox4.Name = "TransTimesBox4";
            this.TransTimesBox4.Size = new System.Drawing.Size(52, 25);
            this.TransTimesBox4.TabIndex = 76;
            this.TransTimesBox4.TextChanged += new System.EventHandler(this.TransTimesBox4_TextChanged);
            // 
            // ChaName4
            // 
            this.ChaName4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName4.Location = new System.Drawing.Point(75, 328);
            this.ChaName4.MaxLength = 64;
            this.ChaName4.Name = "ChaName4";
            this.ChaName4.Size = new System.Drawing.Size(293, 25);
            this.ChaName4.TabIndex = 77;
            // 
            // ChaName14
            // 
            this.ChaName14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName14.Location = new System.Drawing.Point(385, 328);
            this.ChaName14.MaxLength = 64;
            this.ChaName14.Name = "ChaName14";
            this.ChaName14.Size = new System.Drawing.Size(293, 25);
            this.ChaName14.TabIndex = 78;
            // 
            // ChaName24
            // 
            this.ChaName24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName24.Location = new System.Drawing.Point(695, 328);
            this.ChaName24.MaxLength = 64;
            this.ChaName24.Name = "ChaName24";
            this.ChaName24.Size = new System.Drawing.Size(293, 25);
            this.ChaName24.TabIndex = 79;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(10, 384);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 17);
            this.label17.TabIndex = 80;
            this.label17.Text = "AI4";
            // 
            // Acqtype5
            // 
            this.Acqtype5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype5.Location = new System.Drawing.Point(75, 368);
            this.Acqtype5.Name = "Acqtype5";
            this.Acqtype5.Size = new System.Drawing.Size(100, 25);
            this.Acqtype5.TabIndex = 81;
            this.Acqtype5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype5.FormattingEnabled = true;
            this.Acqtype5.Items.AddRange(new object[] {
            "禁用",
            "4-20mA",
            "0-5V",
            "0-10V"});
            this.Acqtype5.SelectedIndexChanged += new System.EventHandler(this.Acqtype5_SelectedIndexChanged);
            // 
            // Maxrange5
            // 
            this.Maxrange5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Maxrange5.Location = new System.Drawing.Point(185, 368);
            this.Maxrange5.Name = "Maxrange5";
            this.Maxrange5.Size = new System.Drawing.Size(75, 25);
            this.Maxrange5.TabIndex = 82;
            // 
            // Minrange5
            // 
            this.Minrange5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Minrange5.Location = new System.Drawing.Point(268, 368);
            this.Minrange5.Name = "Minrange5";
            this.Minrange5.Size = new System.Drawing.Size(75, 25);
            this.Minrange5.TabIndex = 83;
            // 
            // uplimit5
            // 
            this.uplimit5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uplimit5.Location = new System.Drawing.Point(351, 368);
            this.uplimit5.Name = "uplimit5";
            this.uplimit5.Size = new System.Drawing.Size(75, 25);
            this.uplimit5.TabIndex = 84;
            // 
            // downlimit5
            // 
            this.downlimit5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.downlimit5.Location = new System.Drawing.Point(434, 368);
            this.downlimit5.Name = "downlimit5";
            this.downlimit5.Size = new System.Drawing.Size(75, 25);
            this.downlimit5.TabIndex = 85;
            // 
            // ConTime5
            // 
            this.ConTime5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ConTime5.Location = new System.Drawing.Point(517, 368);
            this.ConTime5.Name = "ConTime5";
            this.ConTime5.Size = new System.Drawing.Size(70, 25);
            this.ConTime5.TabIndex = 86;
            // 
            // curvalue5
            // 
            this.curvalue5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.curvalue5.Location = new System.Drawing.Point(595, 368);
            this.curvalue5.Name = "curvalue5";
            this.curvalue5.Size = new System.Drawing.Size(75, 25);
            this.curvalue5.TabIndex = 87;
            this.curvalue5.ReadOnly = true;
            // 
            // Resalarm5
            // 
            this.Resalarm5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resalarm5.Location = new System.Drawing.Point(705, 371);
            this.Resalarm5.Name = "Resalarm5";
            this.Resalarm5.Size = new System.Drawing.Size(18, 17);
            this.Resalarm5.TabIndex = 88;
            this.Resalarm5.UseVisualStyleBackColor = true;
            // 
            // Sound5
            // 
            this.Sound5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound5.Location = new System.Drawing.Point(775, 371);
            this.Sound5.Name = "Sound5";
            this.Sound5.Size = new System.Drawing.Size(18, 17);
            this.Sound5.TabIndex = 89;
            this.Sound5.UseVisualStyleBackColor = true;
            // 
            // Hour5
            // 
            this.Hour5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Hour5.Location = new System.Drawing.Point(838, 371);
            this.Hour5.Name = "Hour5";
            this.Hour5.Size = new System.Drawing.Size(18, 17);
            this.Hour5.TabIndex = 90;
            this.Hour5.UseVisualStyleBackColor = true;
            // 
            // TransTimeBox5
            // 
            this.TransTimeBox5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox5.Location = new System.Drawing.Point(876, 368);
            this.TransTimeBox5.Name = "TransTimeBox5";
            this.TransTimeBox5.Size = new System.Drawing.Size(52, 25);
            this.TransTimeBox5.TabIndex = 91;
            // 
            // TransTimesBox5
            // 
            this.TransTimesBox5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox5.Location = new System.Drawing.Point(936, 368);
            this.TransTimesBox5.Name = "TransTimesBox5";
            this.TransTimesBox5.Size = new System.Drawing.Size(52, 25);
            this.TransTimesBox5.TabIndex = 92;
            this.TransTimesBox5.TextChanged += new System.EventHandler(this.TransTimesBox5_TextChanged);
            // 
            // ChaName5
            // 
            this.ChaName5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName5.Location = new System.Drawing.Point(75, 400);
            this.ChaName5.MaxLength = 64;
            this.ChaName5.Name = "ChaName5";
            this.ChaName5.Size = new System.Drawing.Size(293, 25);
            this.ChaName5.TabIndex = 93;
            // 
            // ChaName15
            // 
            this.ChaName15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName15.Location = new System.Drawing.Point(385, 400);
            this.ChaName15.MaxLength = 64;
            this.ChaName15.Name = "ChaName15";
            this.ChaName15.Size = new System.Drawing.Size(293, 25);
            this.ChaName15.TabIndex = 94;
            // 
            // ChaName25
            // 
            this.ChaName25.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName25.Location = new System.Drawing.Point(695, 400);
            this.ChaName25.MaxLength = 64;
            this.ChaName25.Name = "ChaName25";
            this.ChaName25.Size = new System.Drawing.Size(293, 25);
            this.ChaName25.TabIndex = 95;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(10, 456);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 17);
            this.label18.TabIndex = 96;
            this.label18.Text = "AI5";
            // 
            // Acqtype6
            // 
            this.Acqtype6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype6.Location = new System.Drawing.Point(75, 440);
            this.Acqtype6.Name = "Acqtype6";
            this.Acqtype6.Size = new System.Drawing.Size(100, 25);
            this.Acqtype6.TabIndex = 97;
            this.Acqtype6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype6.FormattingEnabled = true;
            this.Acqtype6.Items.AddRange(new object[] {
            "禁用",
            "4-20mA",
            "0-5V",
            "0-10V"});
            // 
            // Maxrange6
            // 
            this.Maxrange6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Maxrange6.Location = new System.Drawing.Point(185, 440);
            this.Maxrange6.Name = "Maxrange6";
            this.Maxrange6.Size = new System.Drawing.Size(75, 25);
            this.Maxrange6.TabIndex = 98;
            // 
            // Minrange6
            // 
            this.Minrange6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Minrange6.Location = new System.Drawing.Point(268, 440);
            this.Minrange6.Name = "Minrange6";
            this.Minrange6.Size = new System.Drawing.Size(75, 25);
            this.Minrange6.TabIndex = 99;
            // 
            // uplimit6
            // 
            this.uplimit6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uplimit6.Location = new System.Drawing.Point(351, 440);
            this.uplimit6.Name = "uplimit6";
            this.uplimit6.Size = new System.Drawing.Size(75, 25);
            this.uplimit6.TabIndex = 100;
            // 
            // downlimit6
            // 
            this.downlimit6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.downlimit6.Location = new System.Drawing.Point(434, 440);
            this.downlimit6.Name = "downlimit6";
            this.downlimit6.Size = new System.Drawing.Size(75, 25);
            this.downlimit6.TabIndex = 101;
            // 
            // ConTime6
            // 
            this.ConTime6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ConTime6.Location = new System.Drawing.Point(517, 440);
            this.ConTime6.Name = "ConTime6";
            this.ConTime6.Size = new System.Drawing.Size(70, 25);
            this.ConTime6.TabIndex = 102;
            // 
            // curvalue6
            // 
            this.curvalue6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.curvalue6.Location = new System.Drawing.Point(595, 440);
            this.curvalue6.Name = "curvalue6";
            this.curvalue6.Size = new System.Drawing.Size(75, 25);
            this.curvalue6.TabIndex = 103;
            this.curvalue6.ReadOnly = true;
            // 
            // Resalarm6
            // 
            this.Resalarm6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resalarm6.Location = new System.Drawing.Point(705, 443);
            this.Resalarm6.Name = "Resalarm6";
            this.Resalarm6.Size = new System.Drawing.Size(18, 17);
            this.Resalarm6.TabIndex = 104;
            this.Resalarm6.UseVisualStyleBackColor = true;
            // 
            // Sound6
            // 
            this.Sound6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound6.Location = new System.Drawing.Point(775, 443);
            this.Sound6.Name = "Sound6";
            this.Sound6.Size = new System.Drawing.Size(18, 17);
            this.Sound6.TabIndex = 105;
            this.Sound6.UseVisualStyleBackColor = true;
            // 
            // Hour6
            // 
            this.Hour6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Hour6.Location = new System.Drawing.Point(838, 443);
            this.Hour6.Name = "Hour6";
            this.Hour6.Size = new System.Drawing.Size(18, 17);
            this.Hour6.TabIndex = 106;
            this.Hour6.UseVisualStyleBackColor = true;
            // 
            // TransTimeBox6
            // 
            this.TransTimeBox6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox6.Location = new System.Drawing.Point(876, 440);
            this.TransTimeBox6.Name = "TransTimeBox6";
            this.TransTimeBox6.Size = new System.Drawing.Size(52, 25);
            this.TransTimeBox6.TabIndex = 107;
            // 
            // TransTimesBox6
            // 
            this.TransTimesBox6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox6.Location = new System.Drawing.Point(936, 440);
            this.TransTimesBox6.Name = "TransTimesBox6";
            this.TransTimesBox6.Size = new System.Drawing.Size(52, 25);
            this.TransTimesBox6.TabIndex = 108;
            this.TransTimesBox6.TextChanged += new System.EventHandler(this.TransTimesBox6_TextChanged);
            // 
            // ChaName6
            // 
            this.ChaName6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName6.Location = new System.Drawing.Point(75, 472);
            this.ChaName6.MaxLength = 64;
            this.ChaName6.Name = "ChaName6";
            this.ChaName6.Size = new System.Drawing.Size(293, 25);
            this.ChaName6.TabIndex = 109;
            // 
            // ChaName16
            // 
            this.ChaName16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName16.Location = new System.Drawing.Point(385, 472);
            this.ChaName16.MaxLength = 64;
            this.ChaName16.Name = "ChaName16";
            this.ChaName16.Size = new System.Drawing.Size(293, 25);
            this.ChaName16.TabIndex = 110;
            // 
            // ChaName26
            // 
            this.ChaName26.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName26.Location = new System.Drawing.Point(695, 472);
            this.ChaName26.MaxLength = 64;
            this.ChaName26.Name = "ChaName26";
            this.ChaName26.Size = new System.Drawing.Size(293, 25);
            this.ChaName26.TabIndex = 111;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(10, 528);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 17);
            this.label19.TabIndex = 112;
            this.label19.Text = "湿度";
            // 
            // Acqtype7
            // 
            this.Acqtype7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype7.Location = new System.Drawing.Point(75, 512);
            this.Acqtype7.Name = "Acqtype7";
            this.Acqtype7.Size = new System.Drawing.Size(100, 25);
            this.Acqtype7.TabIndex = 113;
            this.Acqtype7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype7.FormattingEnabled = true;
            this.Acqtype7.Items.AddRange(new object[] {
            "禁用",
            "4-20mA",
            "0-5V",
            "0-10V"});
            // 
            // Maxrange7
            // 
            this.Maxrange7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Maxrange7.Location = new System.Drawing.Point(185, 512);
            this.Maxrange7.Name = "Maxrange7";
            this.Maxrange7.Size = new System.Drawing.Size(75, 25);
            this.Maxrange7.TabIndex = 114;
            this.Maxrange7.ReadOnly = true;
            // 
            // Minrange7
            // 
            this.Minrange7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Minrange7.Location = new System.Drawing.Point(268, 512);
            this.Minrange7.Name = "Minrange7";
            this.Minrange7.Size = new System.Drawing.Size(75, 25);
            this.Minrange7.TabIndex = 115;
            this.Minrange7.ReadOnly = true;
            // 
            // uplimit7
            // 
            this.uplimit7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uplimit7.Location = new System.Drawing.Point(351, 512);
            this.uplimit7.Name = "uplimit7";
            this.uplimit7.Size = new System.Drawing.Size(75, 25);
            this.uplimit7.TabIndex = 116;
            // 
            // downlimit7
            // 
            this.downlimit7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.downlimit7.Location = new System.Drawing.Point(434, 512);
            this.downlimit7.Name = "downlimit7";
            this.downlimit7.Size = new System.Drawing.Size(75, 25);
            this.downlimit7.TabIndex = 117;
            // 
            // ConTime7
            // 
            this.ConTime7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ConTime7.Location = new System.Drawing.Point(517, 512);
            this.ConTime7.Name = "ConTime7";
            this.ConTime7.Size = new System.Drawing.Size(70, 25);
            this.ConTime7.TabIndex = 118;
            // 
            // curvalue7
            // 
            this.curvalue7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.curvalue7.Location = new System.Drawing.Point(595, 512);
            this.curvalue7.Name = "curvalue7";
            this.curvalue7.Size = new System.Drawing.Size(75, 25);
            this.curvalue7.TabIndex = 119;
            this.curvalue7.ReadOnly = true;
            // 
            // Resalarm7
            // 
            this.Resalarm7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resalarm7.Location = new System.Drawing.Point(705, 515);
            this.Resalarm7.Name = "Resalarm7";
            this.Resalarm7.Size = new System.Drawing.Size(18, 17);
            this.Resalarm7.TabIndex = 120;
            this.Resalarm7.UseVisualStyleBackColor = true;
            // 
            // Sound7
            // 
            this.Sound7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound7.Location = new System.Drawing.Point(775, 515);
            this.Sound7.Name = "Sound7";
            this.Sound7.Size = new System.Drawing.Size(18, 17);
            this.Sound7.TabIndex = 121;
            this.Sound7.UseVisualStyleBackColor = true;
            // 
            // Hour7
            // 
            this.Hour7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Hour7.Location = new System.Drawing.Point(838, 515);
            this.Hour7.Name = "Hour7";
            this.Hour7.Size = new System.Drawing.Size(18, 17);
            this.Hour7.TabIndex = 122;
            this.Hour7.UseVisualStyleBackColor = true;
            // 
            // TransTimeBox7
            // 
            this.TransTimeBox7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox7.Location = new System.Drawing.Point(876, 512);
            this.TransTimeBox7.Name = "TransTimeBox7";
            this.TransTimeBox7.Size = new System.Drawing.Size(52, 25);
            this.TransTimeBox7.TabIndex = 123;
            // 
            // TransTimesBox7
            // 
            this.TransTimesBox7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox7.Location = new System.Drawing.Point(936, 512);
            this.TransTimesBox7.Name = "TransTimesBox7";
            this.TransTimesBox7.Size = new System.Drawing.Size(52, 25);
            this.TransTimesBox7.TabIndex = 124;
            this.TransTimesBox7.TextChanged += new System.EventHandler(this.TransTimesBox7_TextChanged);
            // 
            // ChaName7
            // 
            this.ChaName7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName7.Location = new System.Drawing.Point(75, 544);
            this.ChaName7.MaxLength = 64;
            this.ChaName7.Name = "ChaName7";
            this.ChaName7.Size = new System.Drawing.Size(293, 25);
            this.ChaName7.TabIndex = 125;
            this.ChaName7.TextChanged += new System.EventHandler(this.ChaName7_TextChanged);
            // 
            // ChaName17
            // 
            this.ChaName17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName17.Location = new System.Drawing.Point(385, 544);
            this.ChaName17.MaxLength = 64;
            this.ChaName17.Name = "ChaName17";
            this.ChaName17.Size = new System.Drawing.Size(293, 25);
            this.ChaName17.TabIndex = 126;
            // 
            // ChaName27
            // 
            this.ChaName27.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName27.Location = new System.Drawing.Point(695, 544);
            this.ChaName27.MaxLength = 64;
            this.ChaName27.Name = "ChaName27";
            this.ChaName27.Size = new System.Drawing.Size(293, 25);
            this.ChaName27.TabIndex = 127;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(10, 600);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(40, 17);
            this.label20.TabIndex = 128;
            this.label20.Text = "温度";
            // 
            // Acqtype8
            // 
            this.Acqtype8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Acqtype8.Location = new System.Drawing.Point(75, 584);
            this.Acqtype8.Name = "Acqtype8";
            this.Acqtype8.Size = new System.Drawing.Size(100, 25);
            this.Acqtype8.TabIndex = 129;
            this.Acqtype8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Acqtype8.FormattingEnabled = true;
            this.Acqtype8.Items.AddRange(new object[] {
            "禁用",
            "4-20mA",
            "0-5V",
            "0-10V"});
            // 
            // Maxrange8
            // 
            this.Maxrange8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Maxrange8.Location = new System.Drawing.Point(185, 584);
            this.Maxrange8.Name = "Maxrange8";
            this.Maxrange8.Size = new System.Drawing.Size(75, 25);
            this.Maxrange8.TabIndex = 130;
            this.Maxrange8.ReadOnly = true;
            // 
            // Minrange8
            // 
            this.Minrange8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Minrange8.Location = new System.Drawing.Point(268, 584);
            this.Minrange8.Name = "Minrange8";
            this.Minrange8.Size = new System.Drawing.Size(75, 25);
            this.Minrange8.TabIndex = 131;
            this.Minrange8.ReadOnly = true;
            // 
            // uplimit8
            // 
            this.uplimit8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uplimit8.Location = new System.Drawing.Point(351, 584);
            this.uplimit8.Name = "uplimit8";
            this.uplimit8.Size = new System.Drawing.Size(75, 25);
            this.uplimit8.TabIndex = 132;
            // 
            // downlimit8
            // 
            this.downlimit8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.downlimit8.Location = new System.Drawing.Point(434, 584);
            this.downlimit8.Name = "downlimit8";
            this.downlimit8.Size = new System.Drawing.Size(75, 25);
            this.downlimit8.TabIndex = 133;
            // 
            // ConTime8
            // 
            this.ConTime8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ConTime8.Location = new System.Drawing.Point(517, 584);
            this.ConTime8.Name = "ConTime8";
            this.ConTime8.Size = new System.Drawing.Size(70, 25);
            this.ConTime8.TabIndex = 134;
            // 
            // curvalue8
            // 
            this.curvalue8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.curvalue8.Location = new System.Drawing.Point(595, 584);
            this.curvalue8.Name = "curvalue8";
            this.curvalue8.Size = new System.Drawing.Size(75, 25);
            this.curvalue8.TabIndex = 135;
            this.curvalue8.ReadOnly = true;
            // 
            // Resalarm8
            // 
            this.Resalarm8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Resalarm8.Location = new System.Drawing.Point(705, 587);
            this.Resalarm8.Name = "Resalarm8";
            this.Resalarm8.Size = new System.Drawing.Size(18, 17);
            this.Resalarm8.TabIndex = 136;
            this.Resalarm8.UseVisualStyleBackColor = true;
            // 
            // Sound8
            // 
            this.Sound8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sound8.Location = new System.Drawing.Point(775, 587);
            this.Sound8.Name = "Sound8";
            this.Sound8.Size = new System.Drawing.Size(18, 17);
            this.Sound8.TabIndex = 137;
            this.Sound8.UseVisualStyleBackColor = true;
            // 
            // Hour8
            // 
            this.Hour8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Hour8.Location = new System.Drawing.Point(838, 587);
            this.Hour8.Name = "Hour8";
            this.Hour8.Size = new System.Drawing.Size(18, 17);
            this.Hour8.TabIndex = 138;
            this.Hour8.UseVisualStyleBackColor = true;
            // 
            // TransTimeBox8
            // 
            this.TransTimeBox8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimeBox8.Location = new System.Drawing.Point(876, 584);
            this.TransTimeBox8.Name = "TransTimeBox8";
            this.TransTimeBox8.Size = new System.Drawing.Size(52, 25);
            this.TransTimeBox8.TabIndex = 139;
            // 
            // TransTimesBox8
            // 
            this.TransTimesBox8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TransTimesBox8.Location = new System.Drawing.Point(936, 584);
            this.TransTimesBox8.Name = "TransTimesBox8";
            this.TransTimesBox8.Size = new System.Drawing.Size(52, 25);
            this.TransTimesBox8.TabIndex = 140;
            this.TransTimesBox8.TextChanged += new System.EventHandler(this.TransTimesBox8_TextChanged);
            // 
            // ChaName8
            // 
            this.ChaName8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName8.Location = new System.Drawing.Point(75, 616);
            this.ChaName8.MaxLength = 64;
            this.ChaName8.Name = "ChaName8";
            this.ChaName8.Size = new System.Drawing.Size(293, 25);
            this.ChaName8.TabIndex = 141;
            // 
            // ChaName18
            // 
            this.ChaName18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName18.Location = new System.Drawing.Point(385, 616);
            this.ChaName18.MaxLength = 64;
            this.ChaName18.Name = "ChaName18";
            this.ChaName18.Size = new System.Drawing.Size(293, 25);
            this.ChaName18.TabIndex = 142;
            // 
            // ChaName28
            // 
            this.ChaName28.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChaName28.Location = new System.Drawing.Point(695, 616);
            this.ChaName28.MaxLength = 64;
            this.ChaName28.Name = "ChaName28";
            this.ChaName28.Size = new System.Drawing.Size(293, 25);
            this.ChaName28.TabIndex = 143;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(10, 660);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 17);
            this.label25.TabIndex = 144;
            this.label25.Text = "注：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(10, 686);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(600, 17);
            this.label26.TabIndex = 145;
            this.label26.Text = "1、量程与报警上下限可带两位小数，负数前加“-”；发送间隔/次数固定为0。";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(10, 712);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(600, 17);
            this.label27.TabIndex = 146;
            this.label27.Text = "2、湿度量程为0~100(%RH)，温度量程为-40~80(℃)，不可修改。";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(560, 750);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 40);
            this.button1.TabIndex = 147;
            this.button1.Text = "读取当前值";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Read
            // 
            this.Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Read.Location = new System.Drawing.Point(710, 750);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(130, 40);
            this.Read.TabIndex = 148;
            this.Read.Text = "读取";
            this.Read.UseVisualStyleBackColor = true;
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // Write
            // 
            this.Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Write.Location = new System.Drawing.Point(850, 750);
            this.Write.Name = "Write";
            this.Write.Size = new System.Drawing.Size(130, 40);
            this.Write.TabIndex = 149;
            this.Write.Text = "写入";
            this.Write.UseVisualStyleBackColor = true;
            this.Write.Click += new System.EventHandler(this.Write_Click);
            // 
            // IDD_AINTRIGGER
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 805);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Acqtype1);
            this.Controls.Add(this.Maxrange1);
            this.Controls.Add(this.Minrange1);
            this.Controls.Add(this.uplimit1);
            this.Controls.Add(this.downlimit1);
            this.Controls.Add(this.ConTime1);
            this.Controls.Add(this.curvalue1);
            this.Controls.Add(this.Resalarm1);
            this.Controls.Add(this.Sound1);
            this.Controls.Add(this.Hour1);
            this.Controls.Add(this.TransTimeBox1);
            this.Controls.Add(this.TransTimesBox1);
            this.Controls.Add(this.ChaName1);
            this.Controls.Add(this.ChaName11);
            this.Controls.Add(this.ChaName21);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.Acqtype2);
            this.Controls.Add(this.Maxrange2);
            this.Controls.Add(this.Minrange2);
            this.Controls.Add(this.uplimit2);
            this.Controls.Add(this.downlimit2);
            this.Controls.Add(this.ConTime2);
            this.Controls.Add(this.curvalue2);
            this.Controls.Add(this.Resalarm2);
            this.Controls.Add(this.Sound2);
            this.Controls.Add(this.Hour2);
            this.Controls.Add(this.TransTimeBox2);
            this.Controls.Add(this.TransTimesBox2);
            this.Controls.Add(this.ChaName2);
            this.Controls.Add(this.ChaName12);
            this.Controls.Add(this.ChaName22);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Acqtype3);
            this.Controls.Add(this.Maxrange3);
            this.Controls.Add(this.Minrange3);
            this.Controls.Add(this.uplimit3);
            this.Controls.Add(this.downlimit3);
            this.Controls.Add(this.ConTime3);
            this.Controls.Add(this.curvalue3);
            this.Controls.Add(this.Resalarm3);
            this.Controls.Add(this.Sound3);
            this.Controls.Add(this.Hour3);
            this.Controls.Add(this.TransTimeBox3);
            this.Controls.Add(this.TransTimesBox3);
            this.Controls.Add(this.ChaName3);
            this.Controls.Add(this.ChaName13);
            this.Controls.Add(this.ChaName23);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.Acqtype4);
            this.Controls.Add(this.Maxrange4);
            this.Controls.Add(this.Minrange4);
            this.Controls.Add(this.uplimit4);
            this.Controls.Add(this.downlimit4);
            this.Controls.Add(this.ConTime4);
            this.Controls.Add(this.curvalue4);
            this.Controls.Add(this.Resalarm4);
            this.Controls.Add(this.Sound4);
            this.Controls.Add(this.Hour4);
            this.Controls.Add(this.TransTimeBox4);
            this.Controls.Add(this.TransTimesBox4);
            this.Controls.Add(this.ChaName4);
            this.Controls.Add(this.ChaName14);
            this.Controls.Add(this.ChaName24);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.Acqtype5);
            this.Controls.Add(this.Maxrange5);
            this.Controls.Add(this.Minrange5);
            this.Controls.Add(this.uplimit5);
            this.Controls.Add(this.downlimit5);
            this.Controls.Add(this.ConTime5);
            this.Controls.Add(this.curvalue5);
            this.Controls.Add(this.Resalarm5);
            this.Controls.Add(this.Sound5);
            this.Controls.Add(this.Hour5);
            this.Controls.Add(this.TransTimeBox5);
            this.Controls.Add(this.TransTimesBox5);
            this.Controls.Add(this.ChaName5);
            this.Controls.Add(this.ChaName15);
            this.Controls.Add(this.ChaName25);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.Acqtype6);
            this.Controls.Add(this.Maxrange6);
            this.Controls.Add(this.Minrange6);
            this.Controls.Add(this.uplimit6);
            this.Controls.Add(this.downlimit6);
            this.Controls.Add(this.ConTime6);
            this.Controls.Add(this.curvalue6);
            this.Controls.Add(this.Resalarm6);
            this.Controls.Add(this.Sound6);
            this.Controls.Add(this.Hour6);
            this.Controls.Add(this.TransTimeBox6);
            this.Controls.Add(this.TransTimesBox6);
            this.Controls.Add(this.ChaName6);
            this.Controls.Add(this.ChaName16);
            this.Controls.Add(this.ChaName26);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.Acqtype7);
            this.Controls.Add(this.Maxrange7);
            this.Controls.Add(this.Minrange7);
            this.Controls.Add(this.uplimit7);
            this.Controls.Add(this.downlimit7);
            this.Controls.Add(this.ConTime7);
            this.Controls.Add(this.curvalue7);
            this.Controls.Add(this.Resalarm7);
            this.Controls.Add(this.Sound7);
            this.Controls.Add(this.Hour7);
            this.Controls.Add(this.TransTimeBox7);
            this.Controls.Add(this.TransTimesBox7);
            this.Controls.Add(this.ChaName7);
            this.Controls.Add(this.ChaName17);
            this.Controls.Add(this.ChaName27);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.Acqtype8);
            this.Controls.Add(this.Maxrange8);
            this.Controls.Add(this.Minrange8);
            this.Controls.Add(this.uplimit8);
            this.Controls.Add(this.downlimit8);
            this.Controls.Add(this.ConTime8);
            this.Controls.Add(this.curvalue8);
            this.Controls.Add(this.Resalarm8);
            this.Controls.Add(this.Sound8);
            this.Controls.Add(this.Hour8);
            this.Controls.Add(this.TransTimeBox8);
            this.Controls.Add(this.TransTimesBox8);
            this.Controls.Add(this.ChaName8);
            this.Controls.Add(this.ChaName18);
            this.Controls.Add(this.ChaName28);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Read);
            this.Controls.Add(this.Write);
            this.Name = "IDD_AINTRIGGER";
            this.Text = "IDD_AINTRIGGER";
            this.Load += new System.EventHandler(this.IDD_AINTRIGGER_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
