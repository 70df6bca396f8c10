/*
 * Lets the user view and edit the cellular network settings kept in frmLogin.objMCU.GPRS_COF. Read
 * calls GPRS_COF.Read, then ReadCert, then copies the values into the controls. Write asks for
 * confirmation, copies and parses the controls into GPRS_COF, then calls GPRS_COF.Write,
 * GPRS_COF.WriteCert and DEVICE_COF.Write_Save. Each step in these chains runs only if the one
 * before returned MODBUSRESULT.OK. The result of the last step tried is kept in _ret. When
 * frmLogin.lang_flag is not "C", the Chinese designer captions are swapped for English ones.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MelroVo
{
    //蜂窝网络设置
    public partial class IDD_GPRS_COF : Form
    {
        /// <summary>
        /// Holds the MODBUSRESULT of the last step attempted by ReadData or WriteData. After a
        /// failed chain it holds the failing step's result, and callers read it through ret.
        /// </summary>
        private MODBUSRESULT _ret;

        public MODBUSRESULT ret
        {
            set { _ret = value; }
            get { return _ret; }
        }

        /// <summary>
        /// Builds the controls with their Chinese captions, then overwrites them in English for any
        /// lang_flag other than "C". groupBox2 ("MQTT") and label5 ("APN") keep their text in both
        /// languages, so they are not reassigned.
        /// </summary>
        public IDD_GPRS_COF()
        {
            InitializeComponent();
            if (frmLogin.lang_flag != "C")
            {
                groupBox1.Text = "Server";
                groupBox3.Text = "Huawei Cloud";
                groupBox4.Text = "Aliyun";
                label1.Text = "Server 1 address";
                label2.Text = "Server 1 port";
                label3.Text = "Server 2 address";
                label4.Text = "Server 2 port";
                label6.Text = "APN user";
                label7.Text = "APN password";
                label8.Text = "Protocol";
                label9.Text = "Connection way";
                label10.Text = "Resend times";
                label11.Text = "Reconnect time (s)";
                label12.Text = "Heartbeat period (s)";
                label13.Text = "Client ID";
                label14.Text = "User name";
                label15.Text = "Password";
                label16.Text = "Subscribe topic";
                label17.Text = "Publish topic";
                label18.Text = "Retransmit";
                label19.Text = "Connection mode";
                label20.Text = "Device ID";
                label21.Text = "Device password";
                label22.Text = "Service ID";
                label23.Text = "Private key password";
                label24.Text = "Certificate file";
                label25.Text = "Private key file";
                label26.Text = "Device name";
                label27.Text = "Product key";
                label28.Text = "Device key";
                Read.Text = "Read";
                Write.Text = "Write";
            }
        }

        /// <summary>
        /// Copies every field of GPRS_COF into its control. Numbers are shown with ToString, and
        /// the certificate and key paths are shown as stored. Protocol and ConnWays each have two
        /// items, so a stored value other than 0 or 1 makes SelectedIndex throw. ReadData's catch
        /// then reports a data format error.
        /// </summary>
        public void loaddata()
        {
            GprsIp1.Text = frmLogin.objMCU.GPRS_COF.GprsIp1;
            GprsPort1.Text = frmLogin.objMCU.GPRS_COF.GprsPort1.ToString();
            GprsIp2.Text = frmLogin.objMCU.GPRS_COF.GprsIp2;
            GprsPort2.Text = frmLogin.objMCU.GPRS_COF.GprsPort2.ToString();
            GprsApn.Text = frmLogin.objMCU.GPRS_COF.GprsApn;
            GprsUser.Text = frmLogin.objMCU.GPRS_COF.GprsUser;
            GprsPwd.Text = frmLogin.objMCU.GPRS_COF.GprsPwd;
            Protocol.SelectedIndex = frmLogin.objMCU.GPRS_COF.Protocol;        //0:UDP 1:TCP
            ConnWays.SelectedIndex = frmLogin.objMCU.GPRS_COF.ConnWays;        //0:TCP/UDP 1:MQTT
            ResendTime.Text = frmLogin.objMCU.GPRS_COF.ResendTime.ToString();
            ReconnTime.Text = frmLogin.objMCU.GPRS_COF.ReconnTime.ToString();
            HeartTime.Text = frmLogin.objMCU.GPRS_COF.HeartTime.ToString();

            MqttClientId.Text = frmLogin.objMCU.GPRS_COF.MqttClientId;
            MqttUsename.Text = frmLogin.objMCU.GPRS_COF.MqttUsename;
            MqttPassword.Text = frmLogin.objMCU.GPRS_COF.MqttPassword;
            MqttInfo.Text = frmLogin.objMCU.GPRS_COF.MqttInfo;
            Publish.Text = frmLogin.objMCU.GPRS_COF.Publish;
            Retransmit.Text = frmLogin.objMCU.GPRS_COF.Retransmit.ToString();

            HwConnectMode.Text = frmLogin.objMCU.GPRS_COF.Hw_connect_mode.ToString();
            HwDeviceId.Text = frmLogin.objMCU.GPRS_COF.Hw_device_id;
            HwDevicePwd.Text = frmLogin.objMCU.GPRS_COF.Hw_device_pwd;
            HwServiceId.Text = frmLogin.objMCU.GPRS_COF.Hw_service_id;
            HwPrivateKeyPwd.Text = frmLogin.objMCU.GPRS_COF.Hw_Private_key_pwd;
            HwCertDir.Text = frmLogin.objMCU.GPRS_COF.Hw_device_cert_dir;
            HwCertKeyDir.Text = frmLogin.objMCU.GPRS_COF.Hw_device_cert_key_dir;

            AliDeviceName.Text = frmLogin.objMCU.GPRS_COF.Ali_DeviceName;
            AliProductKey.Text = frmLogin.objMCU.GPRS_COF.Ali_ProductKey;
            AliDeviceKey.Text = frmLogin.objMCU.GPRS_COF.Ali_DeviceKey;
        }

        /// <summary>
        /// Writes the controls back into GPRS_COF in order, so a throwing conversion leaves the
        /// earlier fields already updated. Convert throws FormatException on empty or non-numeric
        /// text and OverflowException out of range. For example, port "70000" exceeds UInt16 and
        /// ResendTime "300" exceeds Byte. A combo box with no selection gives index -1, which
        /// Convert.ToByte rejects.
        /// </summary>
        private void putdata()
        {
            frmLogin.objMCU.GPRS_COF.GprsIp1 = GprsIp1.Text;
            frmLogin.objMCU.GPRS_COF.GprsPort1 = Convert.ToUInt16(GprsPort1.Text);
            frmLogin.objMCU.GPRS_COF.GprsIp2 = GprsIp2.Text;
            frmLogin.objMCU.GPRS_COF.GprsPort2 = Convert.ToUInt16(GprsPort2.Text);
            frmLogin.objMCU.GPRS_COF.GprsApn = GprsApn.Text;
            frmLogin.objMCU.GPRS_COF.GprsUser = GprsUser.Text;
            frmLogin.objMCU.GPRS_COF.GprsPwd = GprsPwd.Text;
            frmLogin.objMCU.GPRS_COF.Protocol = Convert.ToByte(Protocol.SelectedIndex);
            frmLogin.objMCU.GPRS_COF.ConnWays = Convert.ToByte(ConnWays.SelectedIndex);
            frmLogin.objMCU.GPRS_COF.ResendTime = Convert.ToByte(ResendTime.Text);
            frmLogin.objMCU.GPRS_COF.ReconnTime = Convert.ToUInt16(ReconnTime.Text);
            frmLogin.objMCU.GPRS_COF.HeartTime = Convert.ToUInt16(HeartTime.Text);

            frmLogin.objMCU.GPRS_COF.MqttClientId = MqttClientId.Text;
            frmLogin.objMCU.GPRS_COF.MqttUsename = MqttUsename.Text;
            frmLogin.objMCU.GPRS_COF.MqttPassword = MqttPassword.Text;
            frmLogin.objMCU.GPRS_COF.MqttInfo = MqttInfo.Text;
            frmLogin.objMCU.GPRS_COF.Publish = Publish.Text;
            frmLogin.objMCU.GPRS_COF.Retransmit = Convert.ToUInt16(Retransmit.Text);

            frmLogin.objMCU.GPRS_COF.Hw_connect_mode = Convert.ToByte(HwConnectMode.Text);
            frmLogin.objMCU.GPRS_COF.Hw_device_id = HwDeviceId.Text;
            frmLogin.objMCU.GPRS_COF.Hw_device_pwd = HwDevicePwd.Text;
            frmLogin.objMCU.GPRS_COF.Hw_service_id = HwServiceId.Text;
            frmLogin.objMCU.GPRS_COF.Hw_Private_key_pwd = HwPrivateKeyPwd.Text;
            //证书文件: 给出路径时读入文件并置更新标志
            frmLogin.objMCU.GPRS_COF.Hw_device_cert_dir = HwCertDir.Text;
            // The flag is cleared first, so it is 1 only when a file was read during this call. A
            // blank path leaves the earlier Hw_device_cert bytes in place with the flag at 0.
            frmLogin.objMCU.GPRS_COF.Hw_device_cert_update = 0;
            if (HwCertDir.Text != "")
            {
                // ReadAllBytes throws if the path is missing or unreadable, which WriteData
                // reports as a data format error.
                frmLogin.objMCU.GPRS_COF.Hw_device_cert = File.ReadAllBytes(HwCertDir.Text);
                frmLogin.objMCU.GPRS_COF.Hw_device_cert_update = 1;
            }
            frmLogin.objMCU.GPRS_COF.Hw_device_cert_key_dir = HwCertKeyDir.Text;
            // Same rule for the private key: the flag is cleared, then set to 1 only after a
            // non-blank path has been read.
            frmLogin.objMCU.GPRS_COF.Hw_device_cert_key_update = 0;
            if (HwCertKeyDir.Text != "")
            {
                frmLogin.objMCU.GPRS_COF.Hw_device_cert_key = File.ReadAllBytes(HwCertKeyDir.Text);
                frmLogin.objMCU.GPRS_COF.Hw_device_cert_key_update = 1;
            }

            frmLogin.objMCU.GPRS_COF.Ali_DeviceName = AliDeviceName.Text;
            frmLogin.objMCU.GPRS_COF.Ali_ProductKey = AliProductKey.Text;
            frmLogin.objMCU.GPRS_COF.Ali_DeviceKey = AliDeviceKey.Text;
        }

        /// <summary>
        /// ReadCert runs only after Read succeeds, and the controls are refilled only after both
        /// succeed. On failure the controls keep their old contents.
        /// </summary>
        public void ReadData()
        {
            bool result = false;
            try
            {
                // If Read throws, this assignment is what _ret keeps, rather than the result of an
                // earlier operation.
                _ret = MODBUSRESULT.UnknownError;
                _ret = frmLogin.objMCU.GPRS_COF.Read();
                if (_ret == MODBUSRESULT.OK)
                {
                    _ret = frmLogin.objMCU.GPRS_COF.ReadCert();
                    if (_ret == MODBUSRESULT.OK)
                    {
                        loaddata();
                        result = true;
                    }
                }
                // The result dialog is shown modelessly with this form as owner.
                frmShowMsg dlg = new frmShowMsg();
                if (result)
                    dlg.Msg = "读取成功(Read succeeded)...";
                else
                    dlg.Msg = "读取失败(Read failed)...";
                dlg.Show(this);
            }
            catch
            {
                // Catches any exception, from the device calls or from loaddata, and shows it as a
                // data format warning instead of the result dialog.
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Cancelling the confirmation returns at once with no message and leaves GPRS_COF and _ret
        /// unchanged.
        /// </summary>
        public void WriteData()
        {
            bool result = false;
            try
            {
                if (MessageBox.Show(this, "是否写入(Sure to write)？\n", "提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // putdata runs before Write so the object holds the form's values. If it
                    // throws, nothing is sent to the device and _ret keeps its previous value.
                    putdata();
                    _ret = MODBUSRESULT.UnknownError;
                    _ret = frmLogin.objMCU.GPRS_COF.Write();
                    if (_ret == MODBUSRESULT.OK)
                    {
                        _ret = frmLogin.objMCU.GPRS_COF.WriteCert();
                        if (_ret == MODBUSRESULT.OK)
                        {
                            // Write_Save runs only after both the settings write and the
                            // certificate write succeed.
                            _ret = frmLogin.objMCU.DEVICE_COF.Write_Save();  //储存
                            if (_ret == MODBUSRESULT.OK)
                            {
                                result = true;
                            }
                        }
                    }
                    frmShowMsg dlg = new frmShowMsg();
                    if (result)
                        dlg.Msg = "写入成功(Write succeeded)...";
                    else
                        dlg.Msg = "写入失败(Write failed)...";
                    dlg.Show(this);
                }
            }
            catch
            {
                // Also covers parse and file errors from putdata, as well as exceptions from the
                // three device calls.
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Disables the clicked button while ReadData runs synchronously so it cannot be clicked
        /// again meanwhile. ReadData catches its own exceptions, so the button is re-enabled
        /// afterwards.
        /// </summary>
        private void Read_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.Enabled = false;
            ReadData();
            button.Enabled = true;
        }

        /// <summary>
        /// Same guard for writing: the button stays disabled for the whole confirm, parse and write
        /// sequence.
        /// </summary>
        private void Write_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.Enabled = false;
            WriteData();
            button.Enabled = true;
        }
    }
}
