/*
 * Edits eight debug-enable configuration words. The form copies them between eight text boxes and
 * the shared frmLogin.objMCU.COM_DEBUG.Config array, and the Read and Write buttons move that
 * array from or to the device. Reading fills the boxes only when the device answers OK. Writing
 * first parses the boxes into the array, sends it, then calls DEVICE_COF.Write_Save, and reports
 * success only if both calls return OK.
 */
using System;
using System.Windows.Forms;

namespace MelroVo
{
    //串口调试: 调试信息使能
    public partial class IDD_COM_DEBUG : Form
    {
        private MODBUSRESULT _ret;

        /// <summary>
        /// Holds the result of the last device call; it stays UnknownError if that call threw.
        /// </summary>
        public MODBUSRESULT ret
        {
            set { _ret = value; }
            get { return _ret; }
        }

        private TextBox[] ConfigBox;

        public IDD_COM_DEBUG()
        {
            InitializeComponent();
            // Box i maps to Config[i], and loaddata and putdata index 0 to 7, so this array must
            // hold exactly eight boxes in this order.
            ConfigBox = new TextBox[] { Config1, Config2, Config3, Config4, Config5, Config6, Config7, Config8 };
            // Any language flag other than "C" switches the texts to English; otherwise the
            // designer texts stay.
            if (frmLogin.lang_flag != "C")
            {
                groupBox1.Text = "Debug info enable";
                label1.Text = "Config 1";
                label2.Text = "Config 2";
                label3.Text = "Config 3";
                label4.Text = "Config 4";
                label5.Text = "Config 5";
                label6.Text = "Config 6";
                label7.Text = "Config 7";
                label8.Text = "Config 8";
                Read.Text = "Read";
                Write.Text = "Write";
            }
        }

        public void loaddata()
        {
            for (int i = 0; i < 8; i++)
                ConfigBox[i].Text = frmLogin.objMCU.COM_DEBUG.Config[i].ToString();
        }

        private void putdata()
        {
            // Convert.ToUInt16 throws on empty, non-numeric, negative or too-large text such as
            // "70000". Boxes before the bad one are already stored in the array, and the exception
            // reaches WriteData's catch before anything is sent.
            for (int i = 0; i < 8; i++)
                frmLogin.objMCU.COM_DEBUG.Config[i] = Convert.ToUInt16(ConfigBox[i].Text);
        }

        public void ReadData()
        {
            bool result = false;
            try
            {
                _ret = MODBUSRESULT.UnknownError;
                _ret = frmLogin.objMCU.COM_DEBUG.Read();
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
                    _ret = frmLogin.objMCU.COM_DEBUG.Write();
                    if (_ret == MODBUSRESULT.OK)
                    {
                        // Runs only after the write returned OK, so a failed write is never saved.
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

        private void Read_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // The click handler stays disabled during the synchronous call so it cannot be
            // re-entered; ReadData catches every exception, so the button is always re-enabled.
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
