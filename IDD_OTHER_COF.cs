/*
 * Reads and writes three groups of device settings through the shared frmLogin.objMCU object:
 * device time (SysTimes_COF), cloud configuration and the device password (both UserParaments).
 * The read buttons ask the device for values and copy them into the text boxes, while the write
 * buttons parse the boxes into the same shared objects and then send them. After a successful
 * write the form calls DEVICE_COF.Write_Save. Outcomes appear in a frmShowMsg, and any exception
 * becomes a data-format warning. _ret keeps the last MODBUSRESULT and is exposed through ret.
 */
using System;
using System.Windows.Forms;
using MelroVo.BaseClass;

namespace MelroVo
{
    //其它设置: 设备时间(SysTimes_COF), 云平台(UserParaments 云配置), 修改设备密码(UserParaments)
    public partial class IDD_OTHER_COF : Form
    {
        /// <summary>
        /// Every read or write sets this to UnknownError first, so a call that throws leaves
        /// UnknownError here rather than an earlier OK.
        /// </summary>
        private MODBUSRESULT _ret;

        public MODBUSRESULT ret
        {
            set { _ret = value; }
            get { return _ret; }
        }

        public IDD_OTHER_COF()
        {
            InitializeComponent();
            LocalizationManager.ApplyResource(this);
            // Any flag other than "C" replaces the resource texts with English ones. Controls.Find
            // searches recursively because the labels sit inside the group boxes, and the [0]
            // requires each lblSysTime0..6 to exist.
            if (frmLogin.lang_flag != "C")
            {
                button1.Text = "Read";
                button2.Text = "Read";
                button3.Text = "Write";
                button4.Text = "Write";
                button5.Text = "Write";
                TimeBox.Text = "Device Time";
                CloudBox.Text = "Cloud Platform";
                PwdBox.Text = "Change Device Password";
                for (int i = 0; i < 7; i++)
                    Controls.Find("lblSysTime" + i, true)[0].Text = "Time[" + i + "]";
                lblWriteEn.Text = "Write enable";
                lblTimeZoneDir.Text = "Zone direction";
                lblTimeZone1.Text = "Zone[0]";
                lblTimeZone2.Text = "Zone[1]";
                lblCloudMode.Text = "Mode";
                lblCloudPort.Text = "Port";
                lblCloudHeart.Text = "Heart time";
                lblCloudIp.Text = "Server";
                lblCloudToken.Text = "Token";
                lblPassWord.Text = "Old password";
                lblNewPassWord.Text = "New password";
            }
        }

        /// <summary>
        /// Box SysTime{i} shows SysTimes[i] for i = 0..6, so the boxes' names and the array index
        /// must stay aligned.
        /// </summary>
        public void loaddata()
        {
            for (int i = 0; i < 7; i++)
                Controls.Find("SysTime" + i, true)[0].Text = frmLogin.objMCU.SysTimes_COF.SysTimes[i].ToString();
            WriteEn.Text = frmLogin.objMCU.SysTimes_COF.WriteEn.ToString();
            //时区只写不读, 显示本机的值
            TimeZoneDir.Text = frmLogin.objMCU.SysTimes_COF.TimeZoneDir.ToString();
            TimeZone1.Text = frmLogin.objMCU.SysTimes_COF.TimeZone[0].ToString();
            TimeZone2.Text = frmLogin.objMCU.SysTimes_COF.TimeZone[1].ToString();
        }

        /// <summary>
        /// Parses the boxes in order, so a failure part way through leaves the fields before it
        /// already changed in the shared object. ToUInt16 throws on empty text, on "-1" or on
        /// "65536", and ToByte throws above 255. WriteData catches these exceptions.
        /// </summary>
        private void putdata()
        {
            for (int i = 0; i < 7; i++)
                frmLogin.objMCU.SysTimes_COF.SysTimes[i] = Convert.ToUInt16(Controls.Find("SysTime" + i, true)[0].Text);
            frmLogin.objMCU.SysTimes_COF.WriteEn = Convert.ToUInt16(WriteEn.Text);
            frmLogin.objMCU.SysTimes_COF.TimeZoneDir = Convert.ToUInt16(TimeZoneDir.Text);
            frmLogin.objMCU.SysTimes_COF.TimeZone[0] = Convert.ToByte(TimeZone1.Text);
            frmLogin.objMCU.SysTimes_COF.TimeZone[1] = Convert.ToByte(TimeZone2.Text);
        }

        /// <summary>
        /// The server and token are copied as raw strings, and the boxes limit typing to 64 and 32
        /// characters.
        /// </summary>
        private void putcloud()
        {
            frmLogin.objMCU.UserParaments.CloudConfMode = Convert.ToByte(CloudMode.Text);
            frmLogin.objMCU.UserParaments.CloudConfPort = Convert.ToUInt16(CloudPort.Text);
            frmLogin.objMCU.UserParaments.CloudConfHeartTime = Convert.ToUInt16(CloudHeart.Text);
            frmLogin.objMCU.UserParaments.CloudConfIp = CloudIp.Text;
            frmLogin.objMCU.UserParaments.CloudConfToken = CloudToken.Text;
        }

        /// <summary>
        /// Both passwords must be whole numbers from 0 to 65535, so "abc" or "70000" throws before
        /// anything is sent.
        /// </summary>
        private void putpassword()
        {
            frmLogin.objMCU.UserParaments.PassWord = Convert.ToUInt16(PassWord.Text);
            frmLogin.objMCU.UserParaments.NewPassWord = Convert.ToUInt16(NewPassWord.Text);
        }

        /// <summary>
        /// Show(this) opens the dialog modeless and owned by this form, so the method returns at
        /// once.
        /// </summary>
        private void ShowResult(bool result, string ok, string failed)
        {
            frmShowMsg dlg = new frmShowMsg();
            if (result)
                dlg.Msg = ok;
            else
                dlg.Msg = failed;
            dlg.Show(this);
        }

        //设备时间
        public void ReadData()
        {
            bool result = false;
            try
            {
                _ret = MODBUSRESULT.UnknownError;
                // If the read does not return OK, loaddata is skipped and the boxes keep their
                // previous contents.
                _ret = frmLogin.objMCU.SysTimes_COF.Read();
                if (_ret == MODBUSRESULT.OK)
                {
                    loaddata();
                    result = true;
                }
                ShowResult(result, "读取成功(Read succeeded)...", "读取失败(Read failed)...");
            }
            catch
            {
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //云平台
        public void loadcloud()
        {
            bool result = false;
            try
            {
                _ret = MODBUSRESULT.UnknownError;
                // As in ReadData, the boxes change only when the read returns OK.
                _ret = frmLogin.objMCU.UserParaments.ReadCloudConf();
                if (_ret == MODBUSRESULT.OK)
                {
                    CloudMode.Text = frmLogin.objMCU.UserParaments.CloudConfMode.ToString();
                    CloudPort.Text = frmLogin.objMCU.UserParaments.CloudConfPort.ToString();
                    CloudHeart.Text = frmLogin.objMCU.UserParaments.CloudConfHeartTime.ToString();
                    CloudIp.Text = frmLogin.objMCU.UserParaments.CloudConfIp;
                    CloudToken.Text = frmLogin.objMCU.UserParaments.CloudConfToken;
                    result = true;
                }
                ShowResult(result, "读取成功(Read succeeded)...", "读取失败(Read failed)...");
            }
            catch
            {
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //section: 0 设备时间, 1 云平台, 2 设备密码
        public void WriteData(int section)
        {
            bool result = false;
            try
            {
                // Cancel leaves the method with nothing parsed, sent or shown.
                if (MessageBox.Show(this, "是否写入(Sure to write)？\n", "提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    _ret = MODBUSRESULT.UnknownError;
                    // Any section other than 0 or 1 falls through to the password write.
                    if (section == 0)
                    {
                        putdata();
                        _ret = frmLogin.objMCU.SysTimes_COF.Write();
                    }
                    else if (section == 1)
                    {
                        putcloud();
                        _ret = frmLogin.objMCU.UserParaments.WriteCloudConf();
                    }
                    else
                    {
                        putpassword();
                        _ret = frmLogin.objMCU.UserParaments.Write();
                    }
                    // result becomes true only if both the section write and the save return OK.
                    if (_ret == MODBUSRESULT.OK)
                    {
                        // Runs only after the section write succeeds. If the save fails, _ret
                        // holds the save's code even though the device has already taken the
                        // values.
                        _ret = frmLogin.objMCU.DEVICE_COF.Write_Save();    //储存
                        if (_ret == MODBUSRESULT.OK)
                            result = true;
                    }
                    ShowResult(result, "写入成功(Write succeeded)...", "写入失败(Write failed)...");
                }
            }
            catch
            {
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The button is disabled for the whole synchronous call. ReadData catches its own
        /// exceptions, so the re-enable line is still reached.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.Enabled = false;
            ReadData();
            button.Enabled = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.Enabled = false;
            loadcloud();
            button.Enabled = true;
        }

        /// <summary>
        /// Section 0 writes the device time and zone fields.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.Enabled = false;
            WriteData(0);
            button.Enabled = true;
        }

        /// <summary>
        /// Section 1 writes the cloud configuration.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.Enabled = false;
            WriteData(1);
            button.Enabled = true;
        }

        /// <summary>
        /// Section 2 writes the old and new password.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.Enabled = false;
            WriteData(2);
            button.Enabled = true;
        }
    }
}
