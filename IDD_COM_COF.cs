/*
 * Edits the serial settings held in frmLogin.objMCU.COM_COF for an RS232 port, an RS485 port and a
 * shared idle timeout. For the baud boxes, the list position maps through BaudCode to a device
 * code. The data-bit, parity and stop-bit boxes store the list position itself as the value.
 * ReadData fetches the settings and loaddata fills the controls. WriteData asks for confirmation,
 * putdata copies the controls back into COM_COF, and then Write and Write_Save run in that order.
 * The result of the last device call is kept in _ret.
 */
using System;
using System.Windows.Forms;

namespace MelroVo
{
    //串口设置
    public partial class IDD_COM_COF : Form
    {
        /// <summary>
        /// Holds the result of the most recent Read, Write or Write_Save call and is readable and
        /// settable through ret.
        /// </summary>
        private MODBUSRESULT _ret;

        public MODBUSRESULT ret
        {
            set { _ret = value; }
            get { return _ret; }
        }

        //波特率 0-1200 1-1800 2-2400 3-4800 4-9600 5-19200 7-38400 8-57600 9-115200 (下拉框顺序)
        private static readonly ushort[] BaudCode = { 0, 1, 2, 3, 4, 5, 7, 8, 9 };

        public IDD_COM_COF()
        {
            InitializeComponent();
            // The parity lists are rebuilt in the same None/Odd/Even order as the designer lists.
            // This matters because the stored parity is the list position, so a different order
            // would change which parity gets written.
            if (frmLogin.lang_flag != "C")
            {
                label1.Text = "Baud rate";
                label2.Text = "Data bits";
                label3.Text = "Parity";
                label4.Text = "Stop bits";
                label5.Text = "Baud rate";
                label6.Text = "Data bits";
                label7.Text = "Parity";
                label8.Text = "Stop bits";
                label9.Text = "Command interval (ms)";
                label10.Text = "Send timeout";
                label11.Text = "No-data timeout";
                label12.Text = "RS485 setting";
                label13.Text = "RS232/RS485 idle timeout";
                groupBox3.Text = "RS232/RS485";
                string[] check = { "None", "Odd", "Even" };
                RS232Check.Items.Clear();
                RS232Check.Items.AddRange(check);
                RS485Check.Items.Clear();
                RS485Check.Items.AddRange(check);
                Read.Text = "Read";
                Write.Text = "Write";
            }
        }

        public void loaddata()
        {
            // IndexOf turns the device code into a list position: code 7 gives position 6, which
            // shows "38400". A code not in BaudCode, such as 6, gives -1, and the box is left with
            // no selection.
            RS232Baud.SelectedIndex = Array.IndexOf(BaudCode, frmLogin.objMCU.COM_COF.RS232_Baud_RateH);
            // The stored value is used directly as the list position, so a device value of 7
            // selects "8". A value past the end of the list throws ArgumentOutOfRangeException,
            // which ReadData catches; boxes filled before that point keep their new contents.
            RS232Data.SelectedIndex = frmLogin.objMCU.COM_COF.RS232_Data_bits;
            RS232Check.SelectedIndex = frmLogin.objMCU.COM_COF.RS232_Check_bits;
            RS232Stop.SelectedIndex = frmLogin.objMCU.COM_COF.RS232_Stop_bits;

            RS485Baud.SelectedIndex = Array.IndexOf(BaudCode, frmLogin.objMCU.COM_COF.RS485_Baud_RateH);
            RS485Data.SelectedIndex = frmLogin.objMCU.COM_COF.RS485_Data_bits;
            RS485Check.SelectedIndex = frmLogin.objMCU.COM_COF.RS485_Check_bits;
            RS485Stop.SelectedIndex = frmLogin.objMCU.COM_COF.RS485_Stop_bits;
            // The timing fields and the RS485 setting are shown as plain decimal text.
            IntervalTime.Text = frmLogin.objMCU.COM_COF.RS485_Interval_Time.ToString();
            OverTime.Text = frmLogin.objMCU.COM_COF.RS485_Over_Time.ToString();
            NoDataTime.Text = frmLogin.objMCU.COM_COF.RS485_NoData_Time.ToString();
            RS485Setting.Text = frmLogin.objMCU.COM_COF.RS485_setting.ToString();

            RS232RS485Time.Text = frmLogin.objMCU.COM_COF.RS232_RS485_Time.ToString();
        }

        private void putdata()
        {
            // This reverses the lookup in loaddata, so position 6 maps back to code 7. A box with
            // no selection gives index -1, which throws IndexOutOfRangeException; WriteData
            // catches it before anything is sent.
            frmLogin.objMCU.COM_COF.RS232_Baud_RateH = BaudCode[RS232Baud.SelectedIndex];
            frmLogin.objMCU.COM_COF.RS232_Data_bits = Convert.ToUInt16(RS232Data.SelectedIndex);
            frmLogin.objMCU.COM_COF.RS232_Check_bits = Convert.ToUInt16(RS232Check.SelectedIndex);
            frmLogin.objMCU.COM_COF.RS232_Stop_bits = Convert.ToUInt16(RS232Stop.SelectedIndex);

            frmLogin.objMCU.COM_COF.RS485_Baud_RateH = BaudCode[RS485Baud.SelectedIndex];
            frmLogin.objMCU.COM_COF.RS485_Data_bits = Convert.ToUInt16(RS485Data.SelectedIndex);
            frmLogin.objMCU.COM_COF.RS485_Check_bits = Convert.ToUInt16(RS485Check.SelectedIndex);
            frmLogin.objMCU.COM_COF.RS485_Stop_bits = Convert.ToUInt16(RS485Stop.SelectedIndex);
            // Each text field must parse as a whole number from 0 to 65535. Otherwise Convert
            // throws and WriteData shows its format warning. Fields assigned above this line keep
            // their new values in COM_COF, even though nothing is written to the device.
            frmLogin.objMCU.COM_COF.RS485_Interval_Time = Convert.ToUInt16(IntervalTime.Text);
            frmLogin.objMCU.COM_COF.RS485_Over_Time = Convert.ToUInt16(OverTime.Text);
            frmLogin.objMCU.COM_COF.RS485_NoData_Time = Convert.ToUInt16(NoDataTime.Text);
            frmLogin.objMCU.COM_COF.RS485_setting = Convert.ToUInt16(RS485Setting.Text);

            frmLogin.objMCU.COM_COF.RS232_RS485_Time = Convert.ToUInt16(RS232RS485Time.Text);
        }

        public void ReadData()
        {
            bool result = false;
            try
            {
                // Preset so that _ret still reads UnknownError if Read throws.
                _ret = MODBUSRESULT.UnknownError;
                _ret = frmLogin.objMCU.COM_COF.Read();
                if (_ret == MODBUSRESULT.OK)
                {
                    // loaddata runs only after an OK read. If it throws, result stays false and
                    // the catch shows the format warning instead of a dialog.
                    loaddata();
                    result = true;
                }
                frmShowMsg dlg = new frmShowMsg();
                if (result)
                    dlg.Msg = "读取成功(Read succeeded)...";
                else
                    dlg.Msg = "读取失败(Read failed)...";
                // The message form is shown non-modally, with this form as its owner.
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
                // Cancel skips putdata, so COM_COF and _ret are left unchanged.
                if (MessageBox.Show(this, "是否写入(Sure to write)？\n", "提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    putdata();
                    _ret = MODBUSRESULT.UnknownError;
                    _ret = frmLogin.objMCU.COM_COF.Write();
                    if (_ret == MODBUSRESULT.OK)
                    {
                        // The save is issued only after the write returns OK. Success requires
                        // both calls to return OK, and _ret ends holding the last result obtained.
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
        /// The button is disabled for the duration of the synchronous call to stop repeated clicks.
        /// Both ReadData and WriteData catch their own exceptions, so the button is always
        /// re-enabled.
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
