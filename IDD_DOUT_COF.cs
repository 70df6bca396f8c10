/*
 * Edits the settings of four relay outputs held in frmLogin.objMCU.DOUT_COF. loaddata copies that
 * object's per-channel arrays into the text boxes, and putdata parses the boxes back into it.
 * ReadData calls DOUT_COF.Read and fills the form only when it returns OK. WriteData asks for
 * confirmation, runs putdata, then DOUT_COF.Write, and calls DEVICE_COF.Write_Save only if the
 * write returned OK. The button handlers disable their button for the length of each call.
 */
using System;
using System.Windows.Forms;
using MelroVo.BaseClass;

namespace MelroVo
{
    //继电器设置: DOUT_COF, 4路继电器
    public partial class IDD_DOUT_COF : Form
    {
        /// <summary>
        /// Result of the last Modbus call; each call path first resets it to UnknownError, so if
        /// the call throws it never keeps an earlier OK.
        /// </summary>
        private MODBUSRESULT _ret;

        public MODBUSRESULT ret
        {
            set { _ret = value; }
            get { return _ret; }
        }

        public IDD_DOUT_COF()
        {
            InitializeComponent();
            LocalizationManager.ApplyResource(this);
            // Any flag other than "C" switches the captions to English; these assignments run
            // after ApplyResource, so they take precedence over whatever it set.
            if (frmLogin.lang_flag != "C")
            {
                Read.Text = "Read";
                Write.Text = "Write";
                groupBox1.Text = "Relay Settings";
                label1.Text = "Status";
                label2.Text = "Name";
                label3.Text = "Closed display name";
                label4.Text = "Open display name";
                label5.Text = "Close time";
                label6.Text = "Interval time";
                label7.Text = "Close count";
                label8.Text = "Alarm confirm time";
            }
        }

        private Control Box(string name, int i)
        {
            // Control names are 1-based while the loops are 0-based, so i = 0 with "DoutName"
            // finds DoutName1. The recursive search is needed because the boxes sit inside
            // groupBox1; with no match, [0] throws.
            return Controls.Find(name + (i + 1), true)[0];
        }

        //名称以第一个'\0'结束 (读取127个寄存器时第4路最后一个字是校验码)
        public void loaddata()
        {
            for (int i = 0; i < 4; i++)
            {
                Box("DoutStatus", i).Text = frmLogin.objMCU.DOUT_COF.DOUT_Status[i].ToString();
                // Example: "AB\0\0" shows as "AB"; a string with no '\0' shows whole.
                Box("DoutName", i).Text = frmLogin.objMCU.DOUT_COF.DOUT_NAME[i].Split('\0')[0];
                Box("DoutCloseName", i).Text = frmLogin.objMCU.DOUT_COF.DOUT_CLOSE_DIS_NAME[i].Split('\0')[0];
                Box("DoutOpenName", i).Text = frmLogin.objMCU.DOUT_COF.DOUT_OPEN_DIS_NAME[i].Split('\0')[0];
                Box("DoutCloseTime", i).Text = frmLogin.objMCU.DOUT_COF.DOUT_Close_time[i].ToString();
                Box("DoutInterval", i).Text = frmLogin.objMCU.DOUT_COF.DOUT_Interval_time[i].ToString();
                Box("DoutFrequency", i).Text = frmLogin.objMCU.DOUT_COF.DOUT_Close_Frequency[i].ToString();
                Box("DoutConfirm", i).Text = frmLogin.objMCU.DOUT_COF.DOUT_Confirm_Alarm_Time[i].ToString();
            }
        }

        private void putdata()
        {
            for (int i = 0; i < 4; i++)
            {
                // Convert.ToUInt16 throws on empty, non-numeric, negative or above-65535 text, and
                // WriteData's catch shows the format warning; channels already processed have by
                // then been written into DOUT_COF. Name lengths are limited only by the boxes'
                // MaxLength (20 or 32).
                frmLogin.objMCU.DOUT_COF.DOUT_Status[i] = Convert.ToUInt16(Box("DoutStatus", i).Text);
                frmLogin.objMCU.DOUT_COF.DOUT_NAME[i] = Box("DoutName", i).Text;
                frmLogin.objMCU.DOUT_COF.DOUT_CLOSE_DIS_NAME[i] = Box("DoutCloseName", i).Text;
                frmLogin.objMCU.DOUT_COF.DOUT_OPEN_DIS_NAME[i] = Box("DoutOpenName", i).Text;
                frmLogin.objMCU.DOUT_COF.DOUT_Close_time[i] = Convert.ToUInt16(Box("DoutCloseTime", i).Text);
                frmLogin.objMCU.DOUT_COF.DOUT_Interval_time[i] = Convert.ToUInt16(Box("DoutInterval", i).Text);
                frmLogin.objMCU.DOUT_COF.DOUT_Close_Frequency[i] = Convert.ToUInt16(Box("DoutFrequency", i).Text);
                frmLogin.objMCU.DOUT_COF.DOUT_Confirm_Alarm_Time[i] = Convert.ToUInt16(Box("DoutConfirm", i).Text);
            }
        }

        public void ReadData()
        {
            bool result = false;
            try
            {
                _ret = MODBUSRESULT.UnknownError;
                _ret = frmLogin.objMCU.DOUT_COF.Read();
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
                // Shown modeless and owned by this form, so the method returns without waiting for
                // it.
                dlg.Show(this);
            }
            catch
            {
                // Also reached if Read or loaddata throws, though the text speaks only of input
                // format.
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public void WriteData()
        {
            bool result = false;
            try
            {
                // Cancel leaves the model untouched and shows no result dialog.
                if (MessageBox.Show(this, "是否写入(Sure to write)？\n", "提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    putdata();
                    _ret = MODBUSRESULT.UnknownError;
                    _ret = frmLogin.objMCU.DOUT_COF.Write();
                    if (_ret == MODBUSRESULT.OK)
                    {
                        // Saving runs only after a successful write; if it fails, the write has
                        // still gone through but the result shows as failed.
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
            // Blocks a second click during the synchronous call; ReadData catches its own
            // exceptions, so re-enabling is always reached.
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
