namespace MelroVo
{
    partial class IDD_GPRS_COF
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
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.GprsIp1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.GprsPort1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.GprsIp2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.GprsPort2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.GprsApn = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.GprsUser = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.GprsPwd = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Protocol = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ConnWays = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ResendTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ReconnTime = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.HeartTime = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.MqttClientId = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.MqttUsename = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.MqttPassword = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.MqttInfo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Publish = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Retransmit = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.HwConnectMode = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.HwDeviceId = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.HwDevicePwd = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.HwServiceId = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.HwPrivateKeyPwd = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.HwCertDir = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.HwCertKeyDir = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.AliDeviceName = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.AliProductKey = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.AliDeviceKey = new System.Windows.Forms.TextBox();
            this.Read = new System.Windows.Forms.Button();
            this.Write = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(20, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 501);
            this.groupBox1.Text = "服务器";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(500, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(460, 273);
            this.groupBox2.Text = "MQTT";
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(500, 305);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(460, 311);
            this.groupBox3.Text = "华为云";
            this.groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(20, 535);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(460, 159);
            this.groupBox4.Text = "阿里云";
            this.groupBox4.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 38);
            this.label1.Name = "label1";
            this.label1.Text = "服务器1地址";
            this.groupBox1.Controls.Add(this.label1);
            // 
            // GprsIp1
            // 
            this.GprsIp1.Location = new System.Drawing.Point(170, 35);
            this.GprsIp1.Name = "GprsIp1";
            this.GprsIp1.Size = new System.Drawing.Size(270, 27);
            this.groupBox1.Controls.Add(this.GprsIp1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 76);
            this.label2.Name = "label2";
            this.label2.Text = "服务器1端口";
            this.groupBox1.Controls.Add(this.label2);
            // 
            // GprsPort1
            // 
            this.GprsPort1.Location = new System.Drawing.Point(170, 73);
            this.GprsPort1.Name = "GprsPort1";
            this.GprsPort1.Size = new System.Drawing.Size(270, 27);
            this.groupBox1.Controls.Add(this.GprsPort1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 114);
            this.label3.Name = "label3";
            this.label3.Text = "服务器2地址";
            this.groupBox1.Controls.Add(this.label3);
            // 
            // GprsIp2
            // 
            this.GprsIp2.Location = new System.Drawing.Point(170, 111);
            this.GprsIp2.Name = "GprsIp2";
            this.GprsIp2.Size = new System.Drawing.Size(270, 27);
            this.groupBox1.Controls.Add(this.GprsIp2);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 152);
            this.label4.Name = "label4";
            this.label4.Text = "服务器2端口";
            this.groupBox1.Controls.Add(this.label4);
            // 
            // GprsPort2
            // 
            this.GprsPort2.Location = new System.Drawing.Point(170, 149);
            this.GprsPort2.Name = "GprsPort2";
            this.GprsPort2.Size = new System.Drawing.Size(270, 27);
            this.groupBox1.Controls.Add(this.GprsPort2);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 190);
            this.label5.Name = "label5";
            this.label5.Text = "APN";
            this.groupBox1.Controls.Add(this.label5);
            // 
            // GprsApn
            // 
            this.GprsApn.Location = new System.Drawing.Point(170, 187);
            this.GprsApn.Name = "GprsApn";
            this.GprsApn.Size = new System.Drawing.Size(270, 27);
            this.groupBox1.Controls.Add(this.GprsApn);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 228);
            this.label6.Name = "label6";
            this.label6.Text = "APN用户名";
            this.groupBox1.Controls.Add(this.label6);
            // 
            // GprsUser
            // 
            this.GprsUser.Location = new System.Drawing.Point(170, 225);
            this.GprsUser.Name = "GprsUser";
            this.GprsUser.Size = new System.Drawing.Size(270, 27);
            this.groupBox1.Controls.Add(this.GprsUser);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 266);
            this.label7.Name = "label7";
            this.label7.Text = "APN密码";
            this.groupBox1.Controls.Add(this.label7);
            // 
            // GprsPwd
            // 
            this.GprsPwd.Location = new System.Drawing.Point(170, 263);
            this.GprsPwd.Name = "GprsPwd";
            this.GprsPwd.Size = new System.Drawing.Size(270, 27);
            this.groupBox1.Controls.Add(this.GprsPwd);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 304);
            this.label8.Name = "label8";
            this.label8.Text = "传输协议";
            this.groupBox1.Controls.Add(this.label8);
            // 
            // Protocol
            // 
            this.Protocol.Location = new System.Drawing.Point(170, 301);
            this.Protocol.Name = "Protocol";
            this.Protocol.Size = new System.Drawing.Size(270, 27);
            this.Protocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Protocol.Items.AddRange(new object[] { "UDP", "TCP" });
            this.groupBox1.Controls.Add(this.Protocol);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 342);
            this.label9.Name = "label9";
            this.label9.Text = "连接方式";
            this.groupBox1.Controls.Add(this.label9);
            // 
            // ConnWays
            // 
            this.ConnWays.Location = new System.Drawing.Point(170, 339);
            this.ConnWays.Name = "ConnWays";
            this.ConnWays.Size = new System.Drawing.Size(270, 27);
            this.ConnWays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConnWays.Items.AddRange(new object[] { "TCP/UDP", "MQTT" });
            this.groupBox1.Controls.Add(this.ConnWays);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 380);
            this.label10.Name = "label10";
            this.label10.Text = "重发次数";
            this.groupBox1.Controls.Add(this.label10);
            // 
            // ResendTime
            // 
            this.ResendTime.Location = new System.Drawing.Point(170, 377);
            this.ResendTime.Name = "ResendTime";
            this.ResendTime.Size = new System.Drawing.Size(270, 27);
            this.groupBox1.Controls.Add(this.ResendTime);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 418);
            this.label11.Name = "label11";
            this.label11.Text = "重连时间(S)";
            this.groupBox1.Controls.Add(this.label11);
            // 
            // ReconnTime
            // 
            this.ReconnTime.Location = new System.Drawing.Point(170, 415);
            this.ReconnTime.Name = "ReconnTime";
            this.ReconnTime.Size = new System.Drawing.Size(270, 27);
            this.groupBox1.Controls.Add(this.ReconnTime);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 456);
            this.label12.Name = "label12";
            this.label12.Text = "心跳周期(S)";
            this.groupBox1.Controls.Add(this.label12);
            // 
            // HeartTime
            // 
            this.HeartTime.Location = new System.Drawing.Point(170, 453);
            this.HeartTime.Name = "HeartTime";
            this.HeartTime.Size = new System.Drawing.Size(270, 27);
            this.groupBox1.Controls.Add(this.HeartTime);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 38);
            this.label13.Name = "label13";
            this.label13.Text = "客户端ID";
            this.groupBox2.Controls.Add(this.label13);
            // 
            // MqttClientId
            // 
            this.MqttClientId.Location = new System.Drawing.Point(170, 35);
            this.MqttClientId.Name = "MqttClientId";
            this.MqttClientId.Size = new System.Drawing.Size(270, 27);
            this.groupBox2.Controls.Add(this.MqttClientId);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 76);
            this.label14.Name = "label14";
            this.label14.Text = "用户名";
            this.groupBox2.Controls.Add(this.label14);
            // 
            // MqttUsename
            // 
            this.MqttUsename.Location = new System.Drawing.Point(170, 73);
            this.MqttUsename.Name = "MqttUsename";
            this.MqttUsename.Size = new System.Drawing.Size(270, 27);
            this.groupBox2.Controls.Add(this.MqttUsename);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 114);
            this.label15.Name = "label15";
            this.label15.Text = "密码";
            this.groupBox2.Controls.Add(this.label15);
            // 
            // MqttPassword
            // 
            this.MqttPassword.Location = new System.Drawing.Point(170, 111);
            this.MqttPassword.Name = "MqttPassword";
            this.MqttPassword.Size = new System.Drawing.Size(270, 27);
            this.groupBox2.Controls.Add(this.MqttPassword);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 152);
            this.label16.Name = "label16";
            this.label16.Text = "订阅主题";
            this.groupBox2.Controls.Add(this.label16);
            // 
            // MqttInfo
            // 
            this.MqttInfo.Location = new System.Drawing.Point(170, 149);
            this.MqttInfo.Name = "MqttInfo";
            this.MqttInfo.Size = new System.Drawing.Size(270, 27);
            this.groupBox2.Controls.Add(this.MqttInfo);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 190);
            this.label17.Name = "label17";
            this.label17.Text = "发布主题";
            this.groupBox2.Controls.Add(this.label17);
            // 
            // Publish
            // 
            this.Publish.Location = new System.Drawing.Point(170, 187);
            this.Publish.Name = "Publish";
            this.Publish.Size = new System.Drawing.Size(270, 27);
            this.groupBox2.Controls.Add(this.Publish);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 228);
            this.label18.Name = "label18";
            this.label18.Text = "重传";
            this.groupBox2.Controls.Add(this.label18);
            // 
            // Retransmit
            // 
            this.Retransmit.Location = new System.Drawing.Point(170, 225);
            this.Retransmit.Name = "Retransmit";
            this.Retransmit.Size = new System.Drawing.Size(270, 27);
            this.groupBox2.Controls.Add(this.Retransmit);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 38);
            this.label19.Name = "label19";
            this.label19.Text = "连接方式";
            this.groupBox3.Controls.Add(this.label19);
            // 
            // HwConnectMode
            // 
            this.HwConnectMode.Location = new System.Drawing.Point(170, 35);
            this.HwConnectMode.Name = "HwConnectMode";
            this.HwConnectMode.Size = new System.Drawing.Size(270, 27);
            this.groupBox3.Controls.Add(this.HwConnectMode);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 76);
            this.label20.Name = "label20";
            this.label20.Text = "设备ID";
            this.groupBox3.Controls.Add(this.label20);
            // 
            // HwDeviceId
            // 
            this.HwDeviceId.Location = new System.Drawing.Point(170, 73);
            this.HwDeviceId.Name = "HwDeviceId";
            this.HwDeviceId.Size = new System.Drawing.Size(270, 27);
            this.groupBox3.Controls.Add(this.HwDeviceId);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 114);
            this.label21.Name = "label21";
            this.label21.Text = "设备密码";
            this.groupBox3.Controls.Add(this.label21);
            // 
            // HwDevicePwd
            // 
            this.HwDevicePwd.Location = new System.Drawing.Point(170, 111);
            this.HwDevicePwd.Name = "HwDevicePwd";
            this.HwDevicePwd.Size = new System.Drawing.Size(270, 27);
            this.groupBox3.Controls.Add(this.HwDevicePwd);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 152);
            this.label22.Name = "label22";
            this.label22.Text = "服务ID";
            this.groupBox3.Controls.Add(this.label22);
            // 
            // HwServiceId
            // 
            this.HwServiceId.Location = new System.Drawing.Point(170, 149);
            this.HwServiceId.Name = "HwServiceId";
            this.HwServiceId.Size = new System.Drawing.Size(270, 27);
            this.groupBox3.Controls.Add(this.HwServiceId);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(15, 190);
            this.label23.Name = "label23";
            this.label23.Text = "私钥密码";
            this.groupBox3.Controls.Add(this.label23);
            // 
            // HwPrivateKeyPwd
            // 
            this.HwPrivateKeyPwd.Location = new System.Drawing.Point(170, 187);
            this.HwPrivateKeyPwd.Name = "HwPrivateKeyPwd";
            this.HwPrivateKeyPwd.Size = new System.Drawing.Size(270, 27);
            this.groupBox3.Controls.Add(this.HwPrivateKeyPwd);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 228);
            this.label24.Name = "label24";
            this.label24.Text = "证书文件";
            this.groupBox3.Controls.Add(this.label24);
            // 
            // HwCertDir
            // 
            this.HwCertDir.Location = new System.Drawing.Point(170, 225);
            this.HwCertDir.Name = "HwCertDir";
            this.HwCertDir.Size = new System.Drawing.Size(270, 27);
            this.groupBox3.Controls.Add(this.HwCertDir);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(15, 266);
            this.label25.Name = "label25";
            this.label25.Text = "私钥文件";
            this.groupBox3.Controls.Add(this.label25);
            // 
            // HwCertKeyDir
            // 
            this.HwCertKeyDir.Location = new System.Drawing.Point(170, 263);
            this.HwCertKeyDir.Name = "HwCertKeyDir";
            this.HwCertKeyDir.Size = new System.Drawing.Size(270, 27);
            this.groupBox3.Controls.Add(this.HwCertKeyDir);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(15, 38);
            this.label26.Name = "label26";
            this.label26.Text = "设备名称";
            this.groupBox4.Controls.Add(this.label26);
            // 
            // AliDeviceName
            // 
            this.AliDeviceName.Location = new System.Drawing.Point(170, 35);
            this.AliDeviceName.Name = "AliDeviceName";
            this.AliDeviceName.Size = new System.Drawing.Size(270, 27);
            this.groupBox4.Controls.Add(this.AliDeviceName);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(15, 76);
            this.label27.Name = "label27";
            this.label27.Text = "产品密钥";
            this.groupBox4.Controls.Add(this.label27);
            // 
            // AliProductKey
            // 
            this.AliProductKey.Location = new System.Drawing.Point(170, 73);
            this.AliProductKey.Name = "AliProductKey";
            this.AliProductKey.Size = new System.Drawing.Size(270, 27);
            this.groupBox4.Controls.Add(this.AliProductKey);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(15, 114);
            this.label28.Name = "label28";
            this.label28.Text = "设备密钥";
            this.groupBox4.Controls.Add(this.label28);
            // 
            // AliDeviceKey
            // 
            this.AliDeviceKey.Location = new System.Drawing.Point(170, 111);
            this.AliDeviceKey.Name = "AliDeviceKey";
            this.AliDeviceKey.Size = new System.Drawing.Size(270, 27);
            this.groupBox4.Controls.Add(this.AliDeviceKey);
            // 
            // Read
            // 
            this.Read.Location = new System.Drawing.Point(650, 640);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(150, 46);
            this.Read.Text = "读取";
            this.Read.UseVisualStyleBackColor = true;
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // Write
            // 
            this.Write.Location = new System.Drawing.Point(810, 640);
            this.Write.Name = "Write";
            this.Write.Size = new System.Drawing.Size(150, 46);
            this.Write.Text = "写入";
            this.Write.UseVisualStyleBackColor = true;
            this.Write.Click += new System.EventHandler(this.Write_Click);
            // 
            // IDD_GPRS_COF
            // 
            this.ClientSize = new System.Drawing.Size(980, 720);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.Read);
            this.Controls.Add(this.Write);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IDD_GPRS_COF";
            this.Text = "IDD_GPRS_COF";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox GprsIp1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox GprsPort1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox GprsIp2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox GprsPort2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox GprsApn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox GprsUser;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox GprsPwd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox Protocol;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox ConnWays;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ResendTime;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox ReconnTime;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox HeartTime;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox MqttClientId;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox MqttUsename;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox MqttPassword;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox MqttInfo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox Publish;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox Retransmit;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox HwConnectMode;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox HwDeviceId;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox HwDevicePwd;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox HwServiceId;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox HwPrivateKeyPwd;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox HwCertDir;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox HwCertKeyDir;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox AliDeviceName;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox AliProductKey;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox AliDeviceKey;
        private System.Windows.Forms.Button Read;
        private System.Windows.Forms.Button Write;
    }
}
