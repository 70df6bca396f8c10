namespace MelroVo
{
    partial class IDD_DOUT_COF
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DoutStatus1 = new System.Windows.Forms.TextBox();
            this.DoutStatus2 = new System.Windows.Forms.TextBox();
            this.DoutStatus3 = new System.Windows.Forms.TextBox();
            this.DoutStatus4 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DoutName1 = new System.Windows.Forms.TextBox();
            this.DoutName2 = new System.Windows.Forms.TextBox();
            this.DoutName3 = new System.Windows.Forms.TextBox();
            this.DoutName4 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DoutCloseName1 = new System.Windows.Forms.TextBox();
            this.DoutCloseName2 = new System.Windows.Forms.TextBox();
            this.DoutCloseName3 = new System.Windows.Forms.TextBox();
            this.DoutCloseName4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DoutOpenName1 = new System.Windows.Forms.TextBox();
            this.DoutOpenName2 = new System.Windows.Forms.TextBox();
            this.DoutOpenName3 = new System.Windows.Forms.TextBox();
            this.DoutOpenName4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DoutCloseTime1 = new System.Windows.Forms.TextBox();
            this.DoutCloseTime2 = new System.Windows.Forms.TextBox();
            this.DoutCloseTime3 = new System.Windows.Forms.TextBox();
            this.DoutCloseTime4 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DoutInterval1 = new System.Windows.Forms.TextBox();
            this.DoutInterval2 = new System.Windows.Forms.TextBox();
            this.DoutInterval3 = new System.Windows.Forms.TextBox();
            this.DoutInterval4 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.DoutFrequency1 = new System.Windows.Forms.TextBox();
            this.DoutFrequency2 = new System.Windows.Forms.TextBox();
            this.DoutFrequency3 = new System.Windows.Forms.TextBox();
            this.DoutFrequency4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.DoutConfirm1 = new System.Windows.Forms.TextBox();
            this.DoutConfirm2 = new System.Windows.Forms.TextBox();
            this.DoutConfirm3 = new System.Windows.Forms.TextBox();
            this.DoutConfirm4 = new System.Windows.Forms.TextBox();
            this.Read = new System.Windows.Forms.Button();
            this.Write = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.DoutStatus1);
            this.groupBox1.Controls.Add(this.DoutStatus2);
            this.groupBox1.Controls.Add(this.DoutStatus3);
            this.groupBox1.Controls.Add(this.DoutStatus4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DoutName1);
            this.groupBox1.Controls.Add(this.DoutName2);
            this.groupBox1.Controls.Add(this.DoutName3);
            this.groupBox1.Controls.Add(this.DoutName4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.DoutCloseName1);
            this.groupBox1.Controls.Add(this.DoutCloseName2);
            this.groupBox1.Controls.Add(this.DoutCloseName3);
            this.groupBox1.Controls.Add(this.DoutCloseName4);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.DoutOpenName1);
            this.groupBox1.Controls.Add(this.DoutOpenName2);
            this.groupBox1.Controls.Add(this.DoutOpenName3);
            this.groupBox1.Controls.Add(this.DoutOpenName4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.DoutCloseTime1);
            this.groupBox1.Controls.Add(this.DoutCloseTime2);
            this.groupBox1.Controls.Add(this.DoutCloseTime3);
            this.groupBox1.Controls.Add(this.DoutCloseTime4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.DoutInterval1);
            this.groupBox1.Controls.Add(this.DoutInterval2);
            this.groupBox1.Controls.Add(this.DoutInterval3);
            this.groupBox1.Controls.Add(this.DoutInterval4);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.DoutFrequency1);
            this.groupBox1.Controls.Add(this.DoutFrequency2);
            this.groupBox1.Controls.Add(this.DoutFrequency3);
            this.groupBox1.Controls.Add(this.DoutFrequency4);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.DoutConfirm1);
            this.groupBox1.Controls.Add(this.DoutConfirm2);
            this.groupBox1.Controls.Add(this.DoutConfirm3);
            this.groupBox1.Controls.Add(this.DoutConfirm4);
            this.groupBox1.Location = new System.Drawing.Point(20, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(940, 360);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "继电器设置";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(200, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "DO0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(380, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 17);
            this.label10.TabIndex = 1;
            this.label10.Text = "DO1";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(560, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 17);
            this.label11.TabIndex = 2;
            this.label11.Text = "DO2";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(740, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 17);
            this.label12.TabIndex = 3;
            this.label12.Text = "DO3";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "状态";
            // 
            // DoutStatus1
            // 
            this.DoutStatus1.Location = new System.Drawing.Point(200, 58);
            this.DoutStatus1.Name = "DoutStatus1";
            this.DoutStatus1.Size = new System.Drawing.Size(165, 25);
            this.DoutStatus1.TabIndex = 5;
            // 
            // DoutStatus2
            // 
            this.DoutStatus2.Location = new System.Drawing.Point(380, 58);
            this.DoutStatus2.Name = "DoutStatus2";
            this.DoutStatus2.Size = new System.Drawing.Size(165, 25);
            this.DoutStatus2.TabIndex = 6;
            // 
            // DoutStatus3
            // 
            this.DoutStatus3.Location = new System.Drawing.Point(560, 58);
            this.DoutStatus3.Name = "DoutStatus3";
            this.DoutStatus3.Size = new System.Drawing.Size(165, 25);
            this.DoutStatus3.TabIndex = 7;
            // 
            // DoutStatus4
            // 
            this.DoutStatus4.Location = new System.Drawing.Point(740, 58);
            this.DoutStatus4.Name = "DoutStatus4";
            this.DoutStatus4.Size = new System.Drawing.Size(165, 25);
            this.DoutStatus4.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "名称";
            // 
            // DoutName1
            // 
            this.DoutName1.MaxLength = 20;
            this.DoutName1.Location = new System.Drawing.Point(200, 94);
            this.DoutName1.Name = "DoutName1";
            this.DoutName1.Size = new System.Drawing.Size(165, 25);
            this.DoutName1.TabIndex = 10;
            // 
            // DoutName2
            // 
            this.DoutName2.MaxLength = 20;
            this.DoutName2.Location = new System.Drawing.Point(380, 94);
            this.DoutName2.Name = "DoutName2";
            this.DoutName2.Size = new System.Drawing.Size(165, 25);
            this.DoutName2.TabIndex = 11;
            // 
            // DoutName3
            // 
            this.DoutName3.MaxLength = 20;
            this.DoutName3.Location = new System.Drawing.Point(560, 94);
            this.DoutName3.Name = "DoutName3";
            this.DoutName3.Size = new System.Drawing.Size(165, 25);
            this.DoutName3.TabIndex = 12;
            // 
            // DoutName4
            // 
            this.DoutName4.MaxLength = 20;
            this.DoutName4.Location = new System.Drawing.Point(740, 94);
            this.DoutName4.Name = "DoutName4";
            this.DoutName4.Size = new System.Drawing.Size(165, 25);
            this.DoutName4.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 17);
            this.label3.TabIndex = 14;
            this.label3.Text = "闭合显示名称";
            // 
            // DoutCloseName1
            // 
            this.DoutCloseName1.MaxLength = 32;
            this.DoutCloseName1.Location = new System.Drawing.Point(200, 130);
            this.DoutCloseName1.Name = "DoutCloseName1";
            this.DoutCloseName1.Size = new System.Drawing.Size(165, 25);
            this.DoutCloseName1.TabIndex = 15;
            // 
            // DoutCloseName2
            // 
            this.DoutCloseName2.MaxLength = 32;
            this.DoutCloseName2.Location = new System.Drawing.Point(380, 130);
            this.DoutCloseName2.Name = "DoutCloseName2";
            this.DoutCloseName2.Size = new System.Drawing.Size(165, 25);
            this.DoutCloseName2.TabIndex = 16;
            // 
            // DoutCloseName3
            // 
            this.DoutCloseName3.MaxLength = 32;
            this.DoutCloseName3.Location = new System.Drawing.Point(560, 130);
            this.DoutCloseName3.Name = "DoutCloseName3";
            this.DoutCloseName3.Size = new System.Drawing.Size(165, 25);
            this.DoutCloseName3.TabIndex = 17;
            // 
            // DoutCloseName4
            // 
            this.DoutCloseName4.MaxLength = 32;
            this.DoutCloseName4.Location = new System.Drawing.Point(740, 130);
            this.DoutCloseName4.Name = "DoutCloseName4";
            this.DoutCloseName4.Size = new System.Drawing.Size(165, 25);
            this.DoutCloseName4.TabIndex = 18;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 169);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 17);
            this.label4.TabIndex = 19;
            this.label4.Text = "断开显示名称";
            // 
            // DoutOpenName1
            // 
            this.DoutOpenName1.MaxLength = 32;
            this.DoutOpenName1.Location = new System.Drawing.Point(200, 166);
            this.DoutOpenName1.Name = "DoutOpenName1";
            this.DoutOpenName1.Size = new System.Drawing.Size(165, 25);
            this.DoutOpenName1.TabIndex = 20;
            // 
            // DoutOpenName2
            // 
            this.DoutOpenName2.MaxLength = 32;
            this.DoutOpenName2.Location = new System.Drawing.Point(380, 166);
            this.DoutOpenName2.Name = "DoutOpenName2";
            this.DoutOpenName2.Size = new System.Drawing.Size(165, 25);
            this.DoutOpenName2.TabIndex = 21;
            // 
            // DoutOpenName3
            // 
            this.DoutOpenName3.MaxLength = 32;
            this.DoutOpenName3.Location = new System.Drawing.Point(560, 166);
            this.DoutOpenName3.Name = "DoutOpenName3";
            this.DoutOpenName3.Size = new System.Drawing.Size(165, 25);
            this.DoutOpenName3.TabIndex = 22;
            // 
            // DoutOpenName4
            // 
            this.DoutOpenName4.MaxLength = 32;
            this.DoutOpenName4.Location = new System.Drawing.Point(740, 166);
            this.DoutOpenName4.Name = "DoutOpenName4";
            this.DoutOpenName4.Size = new System.Drawing.Size(165, 25);
            this.DoutOpenName4.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 205);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 17);
            this.label5.TabIndex = 24;
            this.label5.Text = "闭合时间";
            // 
            // DoutCloseTime1
            // 
            this.DoutCloseTime1.Location = new System.Drawing.Point(200, 202);
            this.DoutCloseTime1.Name = "DoutCloseTime1";
            this.DoutCloseTime1.Size = new System.Drawing.Size(165, 25);
            this.DoutCloseTime1.TabIndex = 25;
            // 
            // DoutCloseTime2
            // 
            this.DoutCloseTime2.Location = new System.Drawing.Point(380, 202);
            this.DoutCloseTime2.Name = "DoutCloseTime2";
            this.DoutCloseTime2.Size = new System.Drawing.Size(165, 25);
            this.DoutCloseTime2.TabIndex = 26;
            // 
            // DoutCloseTime3
            // 
            this.DoutCloseTime3.Location = new System.Drawing.Point(560, 202);
            this.DoutCloseTime3.Name = "DoutCloseTime3";
            this.DoutCloseTime3.Size = new System.Drawing.Size(165, 25);
            this.DoutCloseTime3.TabIndex = 27;
            // 
            // DoutCloseTime4
            // 
            this.DoutCloseTime4.Location = new System.Drawing.Point(740, 202);
            this.DoutCloseTime4.Name = "DoutCloseTime4";
            this.DoutCloseTime4.Size = new System.Drawing.Size(165, 25);
            this.DoutCloseTime4.TabIndex = 28;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 241);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(160, 17);
            this.label6.TabIndex = 29;
            this.label6.Text = "间隔时间";
            // 
            // DoutInterval1
            // 
            this.DoutInterval1.Location = new System.Drawing.Point(200, 238);
            this.DoutInterval1.Name = "DoutInterval1";
            this.DoutInterval1.Size = new System.Drawing.Size(165, 25);
            this.DoutInterval1.TabIndex = 30;
            // 
            // DoutInterval2
            // 
            this.DoutInterval2.Location = new System.Drawing.Point(380, 238);
            this.DoutInterval2.Name = "DoutInterval2";
            this.DoutInterval2.Size = new System.Drawing.Size(165, 25);
            this.DoutInterval2.TabIndex = 31;
            // 
            // DoutInterval3
            // 
            this.DoutInterval3.Location = new System.Drawing.Point(560, 238);
            this.DoutInterval3.Name = "DoutInterval3";
            this.DoutInterval3.Size = new System.Drawing.Size(165, 25);
            this.DoutInterval3.TabIndex = 32;
            // 
            // DoutInterval4
            // 
            this.DoutInterval4.Location = new System.Drawing.Point(740, 238);
            this.DoutInterval4.Name = "DoutInterval4";
            this.DoutInterval4.Size = new System.Drawing.Size(165, 25);
            this.DoutInterval4.TabIndex = 33;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 277);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(160, 17);
            this.label7.TabIndex = 34;
            this.label7.Text = "闭合次数";
            // 
            // DoutFrequency1
            // 
            this.DoutFrequency1.Location = new System.Drawing.Point(200, 274);
            this.DoutFrequency1.Name = "DoutFrequency1";
            this.DoutFrequency1.Size = new System.Drawing.Size(165, 25);
            this.DoutFrequency1.TabIndex = 35;
            // 
            // DoutFrequency2
            // 
            this.DoutFrequency2.Location = new System.Drawing.Point(380, 274);
            this.DoutFrequency2.Name = "DoutFrequency2";
            this.DoutFrequency2.Size = new System.Drawing.Size(165, 25);
            this.DoutFrequency2.TabIndex = 36;
            // 
            // DoutFrequency3
            // 
            this.DoutFrequency3.Location = new System.Drawing.Point(560, 274);
            this.DoutFrequency3.Name = "DoutFrequency3";
            this.DoutFrequency3.Size = new System.Drawing.Size(165, 25);
            this.DoutFrequency3.TabIndex = 37;
            // 
            // DoutFrequency4
            // 
            this.DoutFrequency4.Location = new System.Drawing.Point(740, 274);
            this.DoutFrequency4.Name = "DoutFrequency4";
            this.DoutFrequency4.Size = new System.Drawing.Size(165, 25);
            this.DoutFrequency4.TabIndex = 38;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 313);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 17);
            this.label8.TabIndex = 39;
            this.label8.Text = "报警确认时间";
            // 
            // DoutConfirm1
            // 
            this.DoutConfirm1.Location = new System.Drawing.Point(200, 310);
            this.DoutConfirm1.Name = "DoutConfirm1";
            this.DoutConfirm1.Size = new System.Drawing.Size(165, 25);
            this.DoutConfirm1.TabIndex = 40;
            // 
            // DoutConfirm2
            // 
            this.DoutConfirm2.Location = new System.Drawing.Point(380, 310);
            this.DoutConfirm2.Name = "DoutConfirm2";
            this.DoutConfirm2.Size = new System.Drawing.Size(165, 25);
            this.DoutConfirm2.TabIndex = 41;
            // 
            // DoutConfirm3
            // 
            this.DoutConfirm3.Location = new System.Drawing.Point(560, 310);
            this.DoutConfirm3.Name = "DoutConfirm3";
            this.DoutConfirm3.Size = new System.Drawing.Size(165, 25);
            this.DoutConfirm3.TabIndex = 42;
            // 
            // DoutConfirm4
            // 
            this.DoutConfirm4.Location = new System.Drawing.Point(740, 310);
            this.DoutConfirm4.Name = "DoutConfirm4";
            this.DoutConfirm4.Size = new System.Drawing.Size(165, 25);
            this.DoutConfirm4.TabIndex = 43;
            // 
            // Read
            // 
            this.Read.Location = new System.Drawing.Point(700, 390);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(120, 36);
            this.Read.TabIndex = 1;
            this.Read.Text = "读取";
            this.Read.UseVisualStyleBackColor = true;
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // Write
            // 
            this.Write.Location = new System.Drawing.Point(840, 390);
            this.Write.Name = "Write";
            this.Write.Size = new System.Drawing.Size(120, 36);
            this.Write.TabIndex = 2;
            this.Write.Text = "写入";
            this.Write.UseVisualStyleBackColor = true;
            this.Write.Click += new System.EventHandler(this.Write_Click);
            // 
            // IDD_DOUT_COF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(980, 445);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Read);
            this.Controls.Add(this.Write);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IDD_DOUT_COF";
            this.Text = "IDD_DOUT_COF";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox DoutStatus1;
        private System.Windows.Forms.TextBox DoutStatus2;
        private System.Windows.Forms.TextBox DoutStatus3;
        private System.Windows.Forms.TextBox DoutStatus4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox DoutName1;
        private System.Windows.Forms.TextBox DoutName2;
        private System.Windows.Forms.TextBox DoutName3;
        private System.Windows.Forms.TextBox DoutName4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox DoutCloseName1;
        private System.Windows.Forms.TextBox DoutCloseName2;
        private System.Windows.Forms.TextBox DoutCloseName3;
        private System.Windows.Forms.TextBox DoutCloseName4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox DoutOpenName1;
        private System.Windows.Forms.TextBox DoutOpenName2;
        private System.Windows.Forms.TextBox DoutOpenName3;
        private System.Windows.Forms.TextBox DoutOpenName4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox DoutCloseTime1;
        private System.Windows.Forms.TextBox DoutCloseTime2;
        private System.Windows.Forms.TextBox DoutCloseTime3;
        private System.Windows.Forms.TextBox DoutCloseTime4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox DoutInterval1;
        private System.Windows.Forms.TextBox DoutInterval2;
        private System.Windows.Forms.TextBox DoutInterval3;
        private System.Windows.Forms.TextBox DoutInterval4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox DoutFrequency1;
        private System.Windows.Forms.TextBox DoutFrequency2;
        private System.Windows.Forms.TextBox DoutFrequency3;
        private System.Windows.Forms.TextBox DoutFrequency4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox DoutConfirm1;
        private System.Windows.Forms.TextBox DoutConfirm2;
        private System.Windows.Forms.TextBox DoutConfirm3;
        private System.Windows.Forms.TextBox DoutConfirm4;
        private System.Windows.Forms.Button Read;
        private System.Windows.Forms.Button Write;
    }
}
