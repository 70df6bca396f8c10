using System;
using System.Management.Instrumentation;
using System.Windows.Forms;


using MelroVo.BaseClass;

namespace MelroVo
{
    public partial class IDD_AIN_ALARM : Form
    {
        private void putdata()
        {
            frmLogin.objMCU.AINTRIGGER.TransTime[0] = 0;
            frmLogin.objMCU.AINTRIGGER.TransTime[1] = 0;
            frmLogin.objMCU.AINTRIGGER.TransTime[2] = 0;
            frmLogin.objMCU.AINTRIGGER.TransTime[3] = 0;
            frmLogin.objMCU.AINTRIGGER.TransTime[4] = 0;
            frmLogin.objMCU.AINTRIGGER.TransTime[5] = 0;
            frmLogin.objMCU.AINTRIGGER.TransTime[6] = 0;
            frmLogin.objMCU.AINTRIGGER.TransTime[7] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[0] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[1] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[2] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[3] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[4] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[5] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[6] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[7] = 0;

            int TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox1.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox12.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox13.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox14.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox15.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox16.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox17.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox18.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[0] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox2.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox22.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox23.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox24.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox25.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox26.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox27.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox28.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[1] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox3.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox32.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox33.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox34.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox35.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox36.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox37.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox38.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[2] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox4.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox42.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox43.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox44.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox45.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox46.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox47.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox48.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[3] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox5.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox52.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox53.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox54.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox55.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox56.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox57.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox58.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[4] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox6.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox62.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox63.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox64.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox65.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox66.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox67.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox68.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[5] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox7.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox72.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox73.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox74.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox75.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox76.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox77.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox78.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[6] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox8.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox82.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox83.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox84.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox85.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox86.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox87.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox88.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[7] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox9.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox92.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox93.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox94.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox95.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox96.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox97.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox98.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[8] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox10.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox102.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox103.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox104.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox105.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox106.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox107.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox108.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[9] = Convert.ToUInt16(TempWord);

            TempWord = 0;
            TempWord += Convert.ToUInt16(AINDialingBox11.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox12.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox13.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox14.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox15.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox16.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox17.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox18.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[0] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AINDialingBox21.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox22.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox23.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox24.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox25.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox26.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox27.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox28.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[1] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AINDialingBox31.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox32.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox33.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox34.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox35.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox36.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox37.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox38.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[2] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AINDialingBox41.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox42.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox43.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox44.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox45.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox46.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox47.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox48.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[3] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AINDialingBox51.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox52.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox53.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox54.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox55.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox56.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox57.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox58.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[4] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AINDialingBox61.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox62.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox63.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox64.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox65.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox66.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox67.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox68.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[5] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AINDialingBox71.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox72.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox73.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox74.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox75.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox76.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox77.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox78.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[6] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AINDialingBox81.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox82.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox83.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox84.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox85.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox86.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox87.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox88.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[7] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AINDialingBox91.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox92.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox93.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox94.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox95.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox96.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox97.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox98.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[8] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AINDialingBox101.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox102.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox103.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox104.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox105.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox106.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox107.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox108.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[9] = Convert.ToUInt16(TempWord);
        }

        public void ReadData()
        {
            var ret = false;
            try
            {
                _ret = (MODBUSRESULT) (-6);
                _ret = frmLogin.objMCU.AINTRIGGER.ReadAinInfo();
                if (_ret == 0)
                {
                    loaddata();
                    ret = true;
                }

                var frmShowMsg = new frmShowMsg();
                if (ret)
                    frmShowMsg.Msg = "读取成功(Read Succeeded)...";
                else
                {
                    frmShowMsg.Msg = "读取失败(Read failed)...";
                }

                frmShowMsg.Show(this);
            }
            catch
            {
                MessageBox.Show(this, "数据格式有误，请重新输入((Data format incorrect))！\n", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        public void WriteData()
        {
            var result = false;
            try
            {
                if (MessageBox.Show(this, "是否写入？(Whether to write)\n", "提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    putdata();
                    _ret = (MODBUSRESULT) (-6);
                    _ret = frmLogin.objMCU.AINTRIGGER.WriteAinInfo();
                    if (_ret == 0)
                    {
                        ret = frmLogin.objMCU.DEVICE_COF.Write_Save();
                        if (ret == 0)
                        {
                            result = true;
                        }
                    }

                    var frmShowMsg = new frmShowMsg();
                    if (result)
                        frmShowMsg.Msg = "写入成功(Write succeeded)...";
                    else
                        frmShowMsg.Msg = "写入失败(Write failed)...";
                    frmShowMsg.Show(this);
                }
            }
            catch
            {
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        private void AlarmSMSBox64_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void AINDialingBox11_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void AINDialingBox101_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Read_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            button.Enabled = false;
            ReadData();
            button.Enabled = true;


        }

        private void Write_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            button.Enabled = false;
            WriteData();
            button.Enabled = true;
        }

        private void IDD_AIN_ALARM_Load(object sender, EventArgs e)
        {
         
        }

        private System.ComponentModel.IContainer components = null;

        public IDD_AIN_ALARM()
        {
            InitializeComponent();
            MelroVo.BaseClass.LocalizationManager.ApplyResource(this);

            initialCloudControl();
        }
        private void initialCloudControl()
        {
            if (frmRTU.CloudIndex == 1)
            {
                foreach (Control control in this.Controls)
                {
                    if (control.Name != "textBox1")
                        control.Enabled = false;
                }
            }
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
