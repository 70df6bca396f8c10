using System;
using System.Windows.Forms;
using MelroVo.BaseClass;

namespace MelroVo
{
    //历史记录: AlarmRecords 记录条数, 逐条查询 RecordsStr
    public partial class IDD_RECORDS : Form
    {
        private MODBUSRESULT _ret;

        public MODBUSRESULT ret
        {
            set { _ret = value; }
            get { return _ret; }
        }

        public IDD_RECORDS()
        {
            InitializeComponent();
            LocalizationManager.ApplyResource(this);
            if (frmLogin.lang_flag != "C")
            {
                Read.Text = "Read";
                Clear.Text = "Clear";
                label1.Text = "Records number";
            }
        }

        public void ReadData()
        {
            bool result = false;
            try
            {
                listBox1.Items.Clear();
                _ret = MODBUSRESULT.UnknownError;
                _ret = frmLogin.objMCU.AlarmRecords.Read();
                if (_ret == MODBUSRESULT.OK)
                {
                    RecordNum.Text = frmLogin.objMCU.AlarmRecords.RecordNum.ToString();
                    for (uint k = 0; k < frmLogin.objMCU.AlarmRecords.RecordNum; k++)
                    {
                        frmLogin.objMCU.AlarmRecords.History_Inquiry = k;
                        _ret = frmLogin.objMCU.AlarmRecords.WriteInquiry();
                        if (_ret == MODBUSRESULT.OK)
                            _ret = frmLogin.objMCU.RecordsStr.Read();
                        if (_ret != MODBUSRESULT.OK)
                            break;
                        listBox1.Items.Add(frmLogin.objMCU.RecordsStr.RecordStr);
                    }
                    if (_ret == MODBUSRESULT.OK)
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

        public void ClearData()
        {
            bool result = false;
            if (MessageBox.Show(this, "是否清除历史记录(Sure to clear the history)？\n", "提示", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                _ret = MODBUSRESULT.UnknownError;
                _ret = frmLogin.objMCU.DEVICE_COF.WriteEmpty_History();
                if (_ret == MODBUSRESULT.OK)
                {
                    listBox1.Items.Clear();
                    RecordNum.Text = "0";
                    result = true;
                }
                frmShowMsg dlg = new frmShowMsg();
                if (result)
                    dlg.Msg = "清除成功(Clear succeeded)...";
                else
                    dlg.Msg = "清除失败(Clear failed)...";
                dlg.Show(this);
            }
        }

        private void Read_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.Enabled = false;
            ReadData();
            button.Enabled = true;
        }

        private void Clear_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.Enabled = false;
            ClearData();
            button.Enabled = true;
        }
    }
}
