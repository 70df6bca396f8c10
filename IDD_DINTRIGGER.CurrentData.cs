/*
 * Reads the digital-input state from the device and shows it in eight text boxes. A button click
 * disables the button and calls ReadCurrData, which shows a progress popup, asks
 * frmLogin.objMCU.DINTRIGGER to refresh its arrays, and on a zero result calls loadcurrdata to
 * copy those arrays into the boxes. loadcurrdata shows inputs 0 to 3 as a counter value when the
 * low four bits of their status byte match a set code; otherwise, like inputs 4 to 7, they show a
 * closed or open label in Chinese or English, chosen by frmLogin.lang_flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace MelroVo
{
    public partial class IDD_DINTRIGGER : Form
    {
        /// <summary>
        /// Only reads arrays already filled by DINTRIGGER.ReadCurrData, so it shows stale values
        /// unless that read ran first and returned zero.
        /// </summary>
        public void loadcurrdata()
        {
            // Masking with 15 keeps the low four bits, so a status of 0x14 gives 4 and input 0
            // shows its counter; input 0 checks for 4 while inputs 1 to 3 check for 5.
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[0] & 15) == 4)
            {
                tbx_current_DIN0.Text = frmLogin.objMCU.DINTRIGGER.DIN_Curr_Counter[0].ToString();
            }
            else if (frmLogin.lang_flag == "C")
            {
                // The value is compared as text, so only a value whose string form is exactly "1"
                // counts as closed; anything else, including 0 or 2, shows the open label.
                if (frmLogin.objMCU.DINTRIGGER.DIN_current[0].ToString() == "1")
                {
                    tbx_current_DIN0.Text = "闭合";
                }
                else
                {
                    tbx_current_DIN0.Text = "断开";
                }
            }
            else if (frmLogin.objMCU.DINTRIGGER.DIN_current[0].ToString() == "1")
            {
                tbx_current_DIN0.Text = "Close";
            }
            else
            {
                tbx_current_DIN0.Text = "Open";
            }
            // Example: a status of 0x25 masks to 5, so the box shows DIN_Curr_Counter[1] instead
            // of a state label.
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[1] & 15) == 5)
            {
                tbx_current_DIN1.Text = frmLogin.objMCU.DINTRIGGER.DIN_Curr_Counter[1].ToString();
            }
            else if (frmLogin.objMCU.DINTRIGGER.DIN_current[1].ToString() == "1")
            {
                if (frmLogin.lang_flag == "C")
                {
                    tbx_current_DIN1.Text = "闭合";
                }
                else
                {
                    tbx_current_DIN1.Text = "Close";
                }
            }
            else if (frmLogin.lang_flag == "C")
            {
                tbx_current_DIN1.Text = "断开";
            }
            else
            {
                tbx_current_DIN1.Text = "Open";
            }
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[2] & 15) == 5)
            {
                tbx_current_DIN2.Text = frmLogin.objMCU.DINTRIGGER.DIN_Curr_Counter[2].ToString();
            }
            else if (frmLogin.objMCU.DINTRIGGER.DIN_current[2].ToString() == "1")
            {
                if (frmLogin.lang_flag == "C")
                {
                    tbx_current_DIN2.Text = "闭合";
                }
                else
                {
                    tbx_current_DIN2.Text = "Close";
                }
            }
            else if (frmLogin.lang_flag == "C")
            {
                tbx_current_DIN2.Text = "断开";
            }
            else
            {
                tbx_current_DIN2.Text = "Open";
            }
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[3] & 15) == 5)
            {
                tbx_current_DIN3.Text = frmLogin.objMCU.DINTRIGGER.DIN_Curr_Counter[3].ToString();
            }
            else if (frmLogin.objMCU.DINTRIGGER.DIN_current[3].ToString() == "1")
            {
                if (frmLogin.lang_flag == "C")
                {
                    tbx_current_DIN3.Text = "闭合";
                }
                else
                {
                    tbx_current_DIN3.Text = "Close";
                }
            }
            else if (frmLogin.lang_flag == "C")
            {
                tbx_current_DIN3.Text = "断开";
            }
            else
            {
                tbx_current_DIN3.Text = "Open";
            }
            // Inputs 4 to 7 have no counter check and always show a closed or open label.
            if (frmLogin.objMCU.DINTRIGGER.DIN_current[4].ToString() == "1")
            {
                if (frmLogin.lang_flag == "C")
                {
                    tbx_current_DIN4.Text = "闭合";
                }
                else
                {
                    tbx_current_DIN4.Text = "Close";
                }
            }
            else if (frmLogin.lang_flag == "C")
            {
                tbx_current_DIN4.Text = "断开";
            }
            else
            {
                tbx_current_DIN4.Text = "Open";
            }
            if (frmLogin.objMCU.DINTRIGGER.DIN_current[5].ToString() == "1")
            {
                if (frmLogin.lang_flag == "C")
                {
                    tbx_current_DIN5.Text = "闭合";
                }
                else
                {
                    tbx_current_DIN5.Text = "Close";
                }
            }
            else if (frmLogin.lang_flag == "C")
            {
                tbx_current_DIN5.Text = "断开";
            }
            else
            {
                tbx_current_DIN5.Text = "Open";
            }
            if (frmLogin.objMCU.DINTRIGGER.DIN_current[6].ToString() == "1")
            {
                if (frmLogin.lang_flag == "C")
                {
                    tbx_current_DIN6.Text = "闭合";
                }
                else
                {
                    tbx_current_DIN6.Text = "Close";
                }
            }
            else if (frmLogin.lang_flag == "C")
            {
                tbx_current_DIN6.Text = "断开";
            }
            else
            {
                tbx_current_DIN6.Text = "Open";
            }
            if (frmLogin.objMCU.DINTRIGGER.DIN_current[7].ToString() == "1")
            {
                if (frmLogin.lang_flag == "C")
                {
                    tbx_current_DIN7.Text = "闭合";
                }
                else
                {
                    tbx_current_DIN7.Text = "Close";
                }
            }
            else if (frmLogin.lang_flag == "C")
            {
                tbx_current_DIN7.Text = "断开";
            }
            else
            {
                tbx_current_DIN7.Text = "Open";
            }
        }
        public void ReadCurrData()
        {
            // Stays false unless the read returns zero, and selects the success or failure text
            // for the second popup.
            bool flag = false;
            try
            {
                frmShowMsg obj;
                (obj = new frmShowMsg()).Msg = "Di数据读取(Di data reading)...";
                obj.Show(this);
                obj.ActionMessage("Di数据读取(Di data reading)...");
                // The preset is overwritten by the call below; if that call throws, _ret keeps
                // this value instead of an earlier result.
                _ret = unchecked((MODBUSRESULT)(-6));
                _ret = frmLogin.objMCU.DINTRIGGER.ReadCurrData();
                // Zero is the only result treated as success; any other code skips the text box
                // update and reports a failed read.
                if (_ret == (MODBUSRESULT)0)
                {
                    loadcurrdata();
                    flag = true;
                }
                // The progress popup is closed before a new popup shows the outcome, so each
                // outcome gets its own window.
                obj.Close();
                (obj = new frmShowMsg()).Msg = (flag ? "读取成功(Read succeeded)..." : "读取失败(Read failed)...");
                obj.Show(this);
            }
            catch
            {
                // Any exception from the read or from filling the boxes ends up here and shows
                // this message.
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format wrong)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// The read runs on the UI thread, so the button stays disabled for its whole duration.
        /// This blocks repeated clicks; it is enabled again afterwards because ReadCurrData catches
        /// its own exceptions.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Button button;
            (button = (Button)sender).Enabled = false;
            ReadCurrData();
            button.Enabled = true;
        }
        private void AlarmTime5_TextChanged(object sender, EventArgs e)
        {
        }
        private void label32_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Releases the designer's component container when disposing is true, then lets the base
        /// Form dispose itself.
        /// </summary>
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
