namespace MelroVo
{
    partial class IDD_OTHER_COF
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
            this.TimeBox = new System.Windows.Forms.GroupBox();
            this.lblSysTime0 = new System.Windows.Forms.Label();
            this.SysTime0 = new System.Windows.Forms.TextBox();
            this.lblSysTime1 = new System.Windows.Forms.Label();
            this.SysTime1 = new System.Windows.Forms.TextBox();
            this.lblSysTime2 = new System.Windows.Forms.Label();
            this.SysTime2 = new System.Windows.Forms.TextBox();
            this.lblSysTime3 = new System.Windows.Forms.Label();
            this.SysTime3 = new System.Windows.Forms.TextBox();
            this.lblSysTime4 = new System.Windows.Forms.Label();
            this.SysTime4 = new System.Windows.Forms.TextBox();
            this.lblSysTime5 = new System.Windows.Forms.Label();
            this.SysTime5 = new System.Windows.Forms.TextBox();
            this.lblSysTime6 = new System.Windows.Forms.Label();
            this.SysTime6 = new System.Windows.Forms.TextBox();
            this.lblWriteEn = new System.Windows.Forms.Label();
            this.WriteEn = new System.Windows.Forms.TextBox();
            this.lblTimeZoneDir = new System.Windows.Forms.Label();
            this.TimeZoneDir = new System.Windows.Forms.TextBox();
            this.lblTimeZone1 = new System.Windows.Forms.Label();
            this.TimeZone1 = new System.Windows.Forms.TextBox();
            this.lblTimeZone2 = new System.Windows.Forms.Label();
            this.TimeZone2 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.CloudBox = new System.Windows.Forms.GroupBox();
            this.lblCloudMode = new System.Windows.Forms.Label();
            this.CloudMode = new System.Windows.Forms.TextBox();
            this.lblCloudPort = new System.Windows.Forms.Label();
            this.CloudPort = new System.Windows.Forms.TextBox();
            this.lblCloudHeart = new System.Windows.Forms.Label();
            this.CloudHeart = new System.Windows.Forms.TextBox();
            this.lblCloudIp = new System.Windows.Forms.Label();
            this.CloudIp = new System.Windows.Forms.TextBox();
            this.lblCloudToken = new System.Windows.Forms.Label();
            this.CloudToken = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.PwdBox = new System.Windows.Forms.GroupBox();
            this.lblPassWord = new System.Windows.Forms.Label();
            this.PassWord = new System.Windows.Forms.TextBox();
            this.lblNewPassWord = new System.Windows.Forms.Label();
            this.NewPassWord = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.TimeBox.SuspendLayout();
            this.CloudBox.SuspendLayout();
            this.PwdBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // TimeBox
            // 
            this.TimeBox.Controls.Add(this.lblSysTime0);
            this.TimeBox.Controls.Add(this.SysTime0);
            this.TimeBox.Controls.Add(this.lblSysTime1);
            this.TimeBox.Controls.Add(this.SysTime1);
            this.TimeBox.Controls.Add(this.lblSysTime2);
            this.TimeBox.Controls.Add(this.SysTime2);
            this.TimeBox.Controls.Add(this.lblSysTime3);
            this.TimeBox.Controls.Add(this.SysTime3);
            this.TimeBox.Controls.Add(this.lblSysTime4);
            this.TimeBox.Controls.Add(this.SysTime4);
            this.TimeBox.Controls.Add(this.lblSysTime5);
            this.TimeBox.Controls.Add(this.SysTime5);
            this.TimeBox.Controls.Add(this.lblSysTime6);
            this.TimeBox.Controls.Add(this.SysTime6);
            this.TimeBox.Controls.Add(this.lblWriteEn);
            this.TimeBox.Controls.Add(this.WriteEn);
            this.TimeBox.Controls.Add(this.lblTimeZoneDir);
            this.TimeBox.Controls.Add(this.TimeZoneDir);
            this.TimeBox.Controls.Add(this.lblTimeZone1);
            this.TimeBox.Controls.Add(this.TimeZone1);
            this.TimeBox.Controls.Add(this.lblTimeZone2);
            this.TimeBox.Controls.Add(this.TimeZone2);
            this.TimeBox.Controls.Add(this.button1);
            this.TimeBox.Controls.Add(this.button3);
            this.TimeBox.Location = new System.Drawing.Point(20, 15);
            this.TimeBox.Name = "TimeBox";
            this.TimeBox.Size = new System.Drawing.Size(940, 195);
            this.TimeBox.TabIndex = 0;
            this.TimeBox.Text = "设备时间";
            // 
            // lblSysTime0
            // 
            this.lblSysTime0.AutoSize = true;
            this.lblSysTime0.Location = new System.Drawing.Point(20, 38);
            this.lblSysTime0.Name = "lblSysTime0";
            this.lblSysTime0.Size = new System.Drawing.Size(105, 17);
            this.lblSysTime0.TabIndex = 0;
            this.lblSysTime0.Text = "时间[0]";
            // 
            // SysTime0
            // 
            this.SysTime0.Location = new System.Drawing.Point(130, 35);
            this.SysTime0.Name = "SysTime0";
            this.SysTime0.Size = new System.Drawing.Size(90, 25);
            this.SysTime0.TabIndex = 1;
            // 
            // lblSysTime1
            // 
            this.lblSysTime1.AutoSize = true;
            this.lblSysTime1.Location = new System.Drawing.Point(250, 38);
            this.lblSysTime1.Name = "lblSysTime1";
            this.lblSysTime1.Size = new System.Drawing.Size(105, 17);
            this.lblSysTime1.TabIndex = 2;
            this.lblSysTime1.Text = "时间[1]";
            // 
            // SysTime1
            // 
            this.SysTime1.Location = new System.Drawing.Point(360, 35);
            this.SysTime1.Name = "SysTime1";
            this.SysTime1.Size = new System.Drawing.Size(90, 25);
            this.SysTime1.TabIndex = 3;
            // 
            // lblSysTime2
            // 
            this.lblSysTime2.AutoSize = true;
            this.lblSysTime2.Location = new System.Drawing.Point(480, 38);
            this.lblSysTime2.Name = "lblSysTime2";
            this.lblSysTime2.Size = new System.Drawing.Size(105, 17);
            this.lblSysTime2.TabIndex = 4;
            this.lblSysTime2.Text = "时间[2]";
            // 
            // SysTime2
            // 
            this.SysTime2.Location = new System.Drawing.Point(590, 35);
            this.SysTime2.Name = "SysTime2";
            this.SysTime2.Size = new System.Drawing.Size(90, 25);
            this.SysTime2.TabIndex = 5;
            // 
            // lblSysTime3
            // 
            this.lblSysTime3.AutoSize = true;
            this.lblSysTime3.Location = new System.Drawing.Point(710, 38);
            this.lblSysTime3.Name = "lblSysTime3";
            this.lblSysTime3.Size = new System.Drawing.Size(105, 17);
            this.lblSysTime3.TabIndex = 6;
            this.lblSysTime3.Text = "时间[3]";
            // 
            // SysTime3
            // 
            this.SysTime3.Location = new System.Drawing.Point(820, 35);
            this.SysTime3.Name = "SysTime3";
            this.SysTime3.Size = new System.Drawing.Size(90, 25);
            this.SysTime3.TabIndex = 7;
            // 
            // lblSysTime4
            // 
            this.lblSysTime4.AutoSize = true;
            this.lblSysTime4.Location = new System.Drawing.Point(20, 74);
            this.lblSysTime4.Name = "lblSysTime4";
            this.lblSysTime4.Size = new System.Drawing.Size(105, 17);
            this.lblSysTime4.TabIndex = 8;
            this.lblSysTime4.Text = "时间[4]";
            // 
            // SysTime4
            // 
            this.SysTime4.Location = new System.Drawing.Point(130, 71);
            this.SysTime4.Name = "SysTime4";
            this.SysTime4.Size = new System.Drawing.Size(90, 25);
            this.SysTime4.TabIndex = 9;
            // 
            // lblSysTime5
            // 
            this.lblSysTime5.AutoSize = true;
            this.lblSysTime5.Location = new System.Drawing.Point(250, 74);
            this.lblSysTime5.Name = "lblSysTime5";
            this.lblSysTime5.Size = new System.Drawing.Size(105, 17);
            this.lblSysTime5.TabIndex = 10;
            this.lblSysTime5.Text = "时间[5]";
            // 
            // SysTime5
            // 
            this.SysTime5.Location = new System.Drawing.Point(360, 71);
            this.SysTime5.Name = "SysTime5";
            this.SysTime5.Size = new System.Drawing.Size(90, 25);
            this.SysTime5.TabIndex = 11;
            // 
            // lblSysTime6
            // 
            this.lblSysTime6.AutoSize = true;
            this.lblSysTime6.Location = new System.Drawing.Point(480, 74);
            this.lblSysTime6.Name = "lblSysTime6";
            this.lblSysTime6.Size = new System.Drawing.Size(105, 17);
            this.lblSysTime6.TabIndex = 12;
            this.lblSysTime6.Text = "时间[6]";
            // 
            // SysTime6
            // 
            this.SysTime6.Location = new System.Drawing.Point(590, 71);
            this.SysTime6.Name = "SysTime6";
            this.SysTime6.Size = new System.Drawing.Size(90, 25);
            this.SysTime6.TabIndex = 13;
            // 
            // lblWriteEn
            // 
            this.lblWriteEn.AutoSize = true;
            this.lblWriteEn.Location = new System.Drawing.Point(710, 74);
            this.lblWriteEn.Name = "lblWriteEn";
            this.lblWriteEn.Size = new System.Drawing.Size(105, 17);
            this.lblWriteEn.TabIndex = 14;
            this.lblWriteEn.Text = "写使能";
            // 
            // WriteEn
            // 
            this.WriteEn.Location = new System.Drawing.Point(820, 71);
            this.WriteEn.Name = "WriteEn";
            this.WriteEn.Size = new System.Drawing.Size(90, 25);
            this.WriteEn.TabIndex = 15;
            // 
            // lblTimeZoneDir
            // 
            this.lblTimeZoneDir.AutoSize = true;
            this.lblTimeZoneDir.Location = new System.Drawing.Point(20, 110);
            this.lblTimeZoneDir.Name = "lblTimeZoneDir";
            this.lblTimeZoneDir.Size = new System.Drawing.Size(105, 17);
            this.lblTimeZoneDir.TabIndex = 16;
            this.lblTimeZoneDir.Text = "时区方向";
            // 
            // TimeZoneDir
            // 
            this.TimeZoneDir.Location = new System.Drawing.Point(130, 107);
            this.TimeZoneDir.Name = "TimeZoneDir";
            this.TimeZoneDir.Size = new System.Drawing.Size(90, 25);
            this.TimeZoneDir.TabIndex = 17;
            // 
            // lblTimeZone1
            // 
            this.lblTimeZone1.AutoSize = true;
            this.lblTimeZone1.Location = new System.Drawing.Point(250, 110);
            this.lblTimeZone1.Name = "lblTimeZone1";
            this.lblTimeZone1.Size = new System.Drawing.Size(105, 17);
            this.lblTimeZone1.TabIndex = 18;
            this.lblTimeZone1.Text = "时区[0]";
            // 
            // TimeZone1
            // 
            this.TimeZone1.Location = new System.Drawing.Point(360, 107);
            this.TimeZone1.Name = "TimeZone1";
            this.TimeZone1.Size = new System.Drawing.Size(90, 25);
            this.TimeZone1.TabIndex = 19;
            // 
            // lblTimeZone2
            // 
            this.lblTimeZone2.AutoSize = true;
            this.lblTimeZone2.Location = new System.Drawing.Point(480, 110);
            this.lblTimeZone2.Name = "lblTimeZone2";
            this.lblTimeZone2.Size = new System.Drawing.Size(105, 17);
            this.lblTimeZone2.TabIndex = 20;
            this.lblTimeZone2.Text = "时区[1]";
            // 
            // TimeZone2
            // 
            this.TimeZone2.Location = new System.Drawing.Point(590, 107);
            this.TimeZone2.Name = "TimeZone2";
            this.TimeZone2.Size = new System.Drawing.Size(90, 25);
            this.TimeZone2.TabIndex = 21;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(660, 143);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 36);
            this.button1.TabIndex = 22;
            this.button1.Text = "读取";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(800, 143);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(120, 36);
            this.button3.TabIndex = 23;
            this.button3.Text = "写入";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // CloudBox
            // 
            this.CloudBox.Controls.Add(this.lblCloudMode);
            this.CloudBox.Controls.Add(this.CloudMode);
            this.CloudBox.Controls.Add(this.lblCloudPort);
            this.CloudBox.Controls.Add(this.CloudPort);
            this.CloudBox.Controls.Add(this.lblCloudHeart);
            this.CloudBox.Controls.Add(this.CloudHeart);
            this.CloudBox.Controls.Add(this.lblCloudIp);
            this.CloudBox.Controls.Add(this.CloudIp);
            this.CloudBox.Controls.Add(this.lblCloudToken);
            this.CloudBox.Controls.Add(this.CloudToken);
            this.CloudBox.Controls.Add(this.button2);
            this.CloudBox.Controls.Add(this.button4);
            this.CloudBox.Location = new System.Drawing.Point(20, 225);
            this.CloudBox.Name = "CloudBox";
            this.CloudBox.Size = new System.Drawing.Size(940, 195);
            this.CloudBox.TabIndex = 1;
            this.CloudBox.Text = "云平台";
            // 
            // lblCloudMode
            // 
            this.lblCloudMode.AutoSize = true;
            this.lblCloudMode.Location = new System.Drawing.Point(20, 38);
            this.lblCloudMode.Name = "lblCloudMode";
            this.lblCloudMode.Size = new System.Drawing.Size(100, 17);
            this.lblCloudMode.TabIndex = 0;
            this.lblCloudMode.Text = "模式";
            // 
            // CloudMode
            // 
            this.CloudMode.Location = new System.Drawing.Point(130, 35);
            this.CloudMode.Name = "CloudMode";
            this.CloudMode.Size = new System.Drawing.Size(120, 25);
            this.CloudMode.TabIndex = 1;
            // 
            // lblCloudPort
            // 
            this.lblCloudPort.AutoSize = true;
            this.lblCloudPort.Location = new System.Drawing.Point(320, 38);
            this.lblCloudPort.Name = "lblCloudPort";
            this.lblCloudPort.Size = new System.Drawing.Size(100, 17);
            this.lblCloudPort.TabIndex = 2;
            this.lblCloudPort.Text = "端口";
            // 
            // CloudPort
            // 
            this.CloudPort.Location = new System.Drawing.Point(430, 35);
            this.CloudPort.Name = "CloudPort";
            this.CloudPort.Size = new System.Drawing.Size(120, 25);
            this.CloudPort.TabIndex = 3;
            // 
            // lblCloudHeart
            // 
            this.lblCloudHeart.AutoSize = true;
            this.lblCloudHeart.Location = new System.Drawing.Point(620, 38);
            this.lblCloudHeart.Name = "lblCloudHeart";
            this.lblCloudHeart.Size = new System.Drawing.Size(100, 17);
            this.lblCloudHeart.TabIndex = 4;
            this.lblCloudHeart.Text = "心跳时间";
            // 
            // CloudHeart
            // 
            this.CloudHeart.Location = new System.Drawing.Point(730, 35);
            this.CloudHeart.Name = "CloudHeart";
            this.CloudHeart.Size = new System.Drawing.Size(120, 25);
            this.CloudHeart.TabIndex = 5;
            // 
            // lblCloudIp
            // 
            this.lblCloudIp.AutoSize = true;
            this.lblCloudIp.Location = new System.Drawing.Point(20, 74);
            this.lblCloudIp.Name = "lblCloudIp";
            this.lblCloudIp.Size = new System.Drawing.Size(100, 17);
            this.lblCloudIp.TabIndex = 6;
            this.lblCloudIp.Text = "服务器";
            // 
            // CloudIp
            // 
            this.CloudIp.MaxLength = 64;
            this.CloudIp.Location = new System.Drawing.Point(130, 71);
            this.CloudIp.Name = "CloudIp";
            this.CloudIp.Size = new System.Drawing.Size(520, 25);
            this.CloudIp.TabIndex = 7;
            // 
            // lblCloudToken
            // 
            this.lblCloudToken.AutoSize = true;
            this.lblCloudToken.Location = new System.Drawing.Point(20, 110);
            this.lblCloudToken.Name = "lblCloudToken";
            this.lblCloudToken.Size = new System.Drawing.Size(100, 17);
            this.lblCloudToken.TabIndex = 8;
            this.lblCloudToken.Text = "令牌";
            // 
            // CloudToken
            // 
            this.CloudToken.MaxLength = 32;
            this.CloudToken.Location = new System.Drawing.Point(130, 107);
            this.CloudToken.Name = "CloudToken";
            this.CloudToken.Size = new System.Drawing.Size(520, 25);
            this.CloudToken.TabIndex = 9;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(660, 143);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 36);
            this.button2.TabIndex = 10;
            this.button2.Text = "读取";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(800, 143);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(120, 36);
            this.button4.TabIndex = 11;
            this.button4.Text = "写入";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // PwdBox
            // 
            this.PwdBox.Controls.Add(this.lblPassWord);
            this.PwdBox.Controls.Add(this.PassWord);
            this.PwdBox.Controls.Add(this.lblNewPassWord);
            this.PwdBox.Controls.Add(this.NewPassWord);
            this.PwdBox.Controls.Add(this.button5);
            this.PwdBox.Location = new System.Drawing.Point(20, 435);
            this.PwdBox.Name = "PwdBox";
            this.PwdBox.Size = new System.Drawing.Size(940, 90);
            this.PwdBox.TabIndex = 2;
            this.PwdBox.Text = "修改设备密码";
            // 
            // lblPassWord
            // 
            this.lblPassWord.AutoSize = true;
            this.lblPassWord.Location = new System.Drawing.Point(20, 41);
            this.lblPassWord.Name = "lblPassWord";
            this.lblPassWord.Size = new System.Drawing.Size(100, 17);
            this.lblPassWord.TabIndex = 0;
            this.lblPassWord.Text = "旧密码";
            // 
            // PassWord
            // 
            this.PassWord.Location = new System.Drawing.Point(130, 38);
            this.PassWord.Name = "PassWord";
            this.PassWord.Size = new System.Drawing.Size(120, 25);
            this.PassWord.TabIndex = 1;
            // 
            // lblNewPassWord
            // 
            this.lblNewPassWord.AutoSize = true;
            this.lblNewPassWord.Location = new System.Drawing.Point(320, 41);
            this.lblNewPassWord.Name = "lblNewPassWord";
            this.lblNewPassWord.Size = new System.Drawing.Size(100, 17);
            this.lblNewPassWord.TabIndex = 2;
            this.lblNewPassWord.Text = "新密码";
            // 
            // NewPassWord
            // 
            this.NewPassWord.Location = new System.Drawing.Point(430, 38);
            this.NewPassWord.Name = "NewPassWord";
            this.NewPassWord.Size = new System.Drawing.Size(120, 25);
            this.NewPassWord.TabIndex = 3;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(800, 33);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(120, 36);
            this.button5.TabIndex = 4;
            this.button5.Text = "写入";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // IDD_OTHER_COF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(980, 545);
            this.Controls.Add(this.TimeBox);
            this.Controls.Add(this.CloudBox);
            this.Controls.Add(this.PwdBox);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IDD_OTHER_COF";
            this.Text = "IDD_OTHER_COF";
            this.TimeBox.ResumeLayout(false);
            this.TimeBox.PerformLayout();
            this.CloudBox.ResumeLayout(false);
            this.CloudBox.PerformLayout();
            this.PwdBox.ResumeLayout(false);
            this.PwdBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox TimeBox;
        private System.Windows.Forms.Label lblSysTime0;
        private System.Windows.Forms.TextBox SysTime0;
        private System.Windows.Forms.Label lblSysTime1;
        private System.Windows.Forms.TextBox SysTime1;
        private System.Windows.Forms.Label lblSysTime2;
        private System.Windows.Forms.TextBox SysTime2;
        private System.Windows.Forms.Label lblSysTime3;
        private System.Windows.Forms.TextBox SysTime3;
        private System.Windows.Forms.Label lblSysTime4;
        private System.Windows.Forms.TextBox SysTime4;
        private System.Windows.Forms.Label lblSysTime5;
        private System.Windows.Forms.TextBox SysTime5;
        private System.Windows.Forms.Label lblSysTime6;
        private System.Windows.Forms.TextBox SysTime6;
        private System.Windows.Forms.Label lblWriteEn;
        private System.Windows.Forms.TextBox WriteEn;
        private System.Windows.Forms.Label lblTimeZoneDir;
        private System.Windows.Forms.TextBox TimeZoneDir;
        private System.Windows.Forms.Label lblTimeZone1;
        private System.Windows.Forms.TextBox TimeZone1;
        private System.Windows.Forms.Label lblTimeZone2;
        private System.Windows.Forms.TextBox TimeZone2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.GroupBox CloudBox;
        private System.Windows.Forms.Label lblCloudMode;
        private System.Windows.Forms.TextBox CloudMode;
        private System.Windows.Forms.Label lblCloudPort;
        private System.Windows.Forms.TextBox CloudPort;
        private System.Windows.Forms.Label lblCloudHeart;
        private System.Windows.Forms.TextBox CloudHeart;
        private System.Windows.Forms.Label lblCloudIp;
        private System.Windows.Forms.TextBox CloudIp;
        private System.Windows.Forms.Label lblCloudToken;
        private System.Windows.Forms.TextBox CloudToken;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox PwdBox;
        private System.Windows.Forms.Label lblPassWord;
        private System.Windows.Forms.TextBox PassWord;
        private System.Windows.Forms.Label lblNewPassWord;
        private System.Windows.Forms.TextBox NewPassWord;
        private System.Windows.Forms.Button button5;
    }
}
