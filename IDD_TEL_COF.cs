using System;
using System.Windows.Forms;
using MelroVo.BaseClass;

namespace MelroVo
{
    //号码设置: TEL_COF, 10个报警号码及其设置
    public partial class IDD_TEL_COF : Form
    {
        private MODBUSRESULT _ret;

        public MODBUSRESULT ret
        {
            set { _ret = value; }
            get { return _ret; }
        }

        public IDD_TEL_COF()
        {
            InitializeComponent();
            LocalizationManager.ApplyResource(this);
            if (frmLogin.lang_flag != "C")
            {
                Read.Text = "Read";
                Write.Text = "Write";
                groupBox1.Text = "Alarm Numbers";
                label11.Text = "Phone number";
                label12.Text = "Number settings";
                for (int i = 1; i <= 10; i++)
                    Controls.Find("label" + i, true)[0].Text = "Number " + i;
            }
        }

        public void loaddata()
        {
            for (int i = 0; i < 10; i++)
            {
                Controls.Find("TelNumber" + (i + 1), true)[0].Text = frmLogin.objMCU.TEL_COF.TEL_Number[i].TrimEnd('\0');
                Controls.Find("TelSetting" + (i + 1), true)[0].Text = frmLogin.objMCU.TEL_COF.TEL_Number_Settings[i].ToString();
            }
        }

        private void putdata()
        {
            for (int i = 0; i < 10; i++)
            {
                frmLogin.objMCU.TEL_COF.TEL_Number[i] = Controls.Find("TelNumber" + (i + 1), true)[0].Text;
                frmLogin.objMCU.TEL_COF.TEL_Number_Settings[i] = Convert.ToUInt16(Controls.Find("TelSetting" + (i + 1), true)[0].Text);
            }
        }

        public void ReadData()
        {
            bool result = false;
            try
            {
                _ret = MODBUSRESULT.UnknownError;
                _ret = frmLogin.objMCU.TEL_COF.Read();
                if (_ret == MODBUSRESULT.OK)
                {
                    loaddata();
                    result = true;
                }
                frmShowMsg dlg = new frmShowMsg();
                if (result)
                    dlg.Msg = "读取成功(Read succeeded)...";
                else
                    dlg.Msg = "读取失败(Read failed)...";
                dlg.Show(this);
            }
            catch
            {
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public void WriteData()
        {
            bool result = false;
            try
            {
                if (MessageBox.Show(this, "是否写入(Sure to write)？\n", "提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    putdata();
                    _ret = MODBUSRESULT.UnknownError;
                    _ret = frmLogin.objMCU.TEL_COF.Write();
                    if (_ret == MODBUSRESULT.OK)
                    {
                        _ret = frmLogin.objMCU.DEVICE_COF.Write_Save();    //储存
                        if (_ret == MODBUSRESULT.OK)
                            result = true;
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
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Read_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.Enabled = false;
            ReadData();
            button.Enabled = true;
        }

        private void Write_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.Enabled = false;
            WriteData();
            button.Enabled = true;
        }
    }
}
