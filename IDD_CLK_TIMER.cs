/*
 * Edits ten clock timer entries held in frmLogin.objMCU.CLK_TIMER. Each entry has a weekday bit
 * mask, a packed hour/minute word and an action number. ReadData fetches the entries from the
 * device and, when the read returns OK, loaddata unpacks them into the week checkboxes, time
 * pickers and action boxes. WriteData first asks for confirmation, then putdata packs the controls
 * back into the shared arrays, and the arrays are written and a save is issued. The result of the
 * last device call is kept in _ret.
 */
using System;
using System.Windows.Forms;

namespace MelroVo
{
    //时钟定时器
    public partial class IDD_CLK_TIMER : Form
    {
        /// <summary>
        /// Holds the result of the most recent Read, Write or Write_Save call and is exposed to
        /// callers through ret.
        /// </summary>
        private MODBUSRESULT _ret;

        public MODBUSRESULT ret
        {
            set { _ret = value; }
            get { return _ret; }
        }

        public IDD_CLK_TIMER()
        {
            InitializeComponent();
            // The designer captions are kept when lang_flag is "C"; any other value swaps in
            // English captions.
            if (frmLogin.lang_flag != "C")
            {
                TimerBox.Text = "Hour Timer";
                label1.Text = "No.";
                label2.Text = "Time";
                label3.Text = "Action";
                string[] week = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };
                for (int d = 0; d < 7; d++)
                    WeekLabel[d].Text = week[d];
                for (int i = 0; i < 10; i++)
                    NoLabel[i].Text = "Timer " + (i + 1);
                Read.Text = "Read";
                Write.Text = "Write";
            }
        }

        public void loaddata()
        {
            for (int i = 0; i < 10; i++)
            {
                //周: Bit0-Bit6 = 周日-周六
                for (int d = 0; d < 7; d++)
                    WeekBox[i, d].Checked = ((frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_WEEK[i] >> d) & 0x01) > 0;

                //时分: 高8位时 低8位分
                int hour = (frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[i] >> 8) % 24;
                int minute = (frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[i] & 0xff) % 60;
                // The high byte gives the hour and the low byte the minute, reduced modulo 24 and
                // 60 so the picker always gets a valid time of day. For example, 0x0A1E gives
                // 10:30, and 0x1E3C wraps to 6:00.
                TimePicker[i].Value = DateTime.Today.AddHours(hour).AddMinutes(minute);

                DoingBox[i].Text = frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_doing[i].ToString();
            }
        }

        private void putdata()
        {
            for (int i = 0; i < 10; i++)
            {
                // Bits 7-15 of the value last held for this entry are kept, and only bits 0-6 are
                // rebuilt from the seven boxes. Adding works because the mask leaves bits 0-6 at
                // zero. Example: 0x0180 with Monday and Wednesday checked gives 0x0180 + 0x02 +
                // 0x08 = 0x018A.
                int TempWord = frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_WEEK[i] & 0xFF80;
                for (int d = 0; d < 7; d++)
                    TempWord += (Convert.ToUInt16(WeekBox[i, d].Checked) << d);
                frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_WEEK[i] = Convert.ToUInt16(TempWord);
                // The hour goes into the high byte and the minute into the low byte, so 10:30
                // packs to 0x0A1E.
                frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_HOUR_Minute[i] = Convert.ToUInt16((TimePicker[i].Value.Hour << 8) | TimePicker[i].Value.Minute);
                // Non-numeric text, or a value outside 0-65535, throws here and is caught by
                // WriteData before anything is sent. Entries already processed keep their new
                // values in the shared arrays.
                frmLogin.objMCU.CLK_TIMER.Clock_Timer_TEL_doing[i] = Convert.ToUInt16(DoingBox[i].Text);
            }
        }

        public void ReadData()
        {
            bool result = false;
            try
            {
                // Preset so that _ret still reads UnknownError if Read throws.
                _ret = MODBUSRESULT.UnknownError;
                _ret = frmLogin.objMCU.CLK_TIMER.Read();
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
                // Any exception from the read or from loaddata ends here, so no success or failure
                // dialog appears.
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public void WriteData()
        {
            bool result = false;
            try
            {
                // Cancel leaves the shared arrays and _ret unchanged.
                if (MessageBox.Show(this, "是否写入(Sure to write)？\n", "提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    putdata();
                    _ret = MODBUSRESULT.UnknownError;
                    _ret = frmLogin.objMCU.CLK_TIMER.Write();
                    if (_ret == MODBUSRESULT.OK)
                    {
                        // The save runs only after the write is accepted, and _ret ends holding
                        // whichever result stopped the sequence.
                        _ret = frmLogin.objMCU.DEVICE_COF.Write_Save();  //储存
                        if (_ret == MODBUSRESULT.OK)
                        {
                            result = true;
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
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The button stays disabled during the synchronous call, which blocks repeated clicks.
        /// ReadData catches its own exceptions, so the button is always re-enabled.
        /// </summary>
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
