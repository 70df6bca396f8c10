/*
 * Login dialog that opens the serial link and holds static state that other forms read: the
 * connection objMCU, the language flag, the product code in name, and comm_mode. OK_Click checks
 * the credentials, configures the connection on the chosen port, and probes it by reading UserInfo
 * before opening frmRTU.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using MelroVo.BaseClass;

namespace MelroVo
{
    public partial class frmLogin : Form
    {
        public static RemoteMCU objMCU;
        public static string lang_flag = "C";
        public static string name = "";
        public static int comm_mode = 0;

        public frmLogin()
        {
            InitializeComponent();
            LocalizationManager.ApplyResource(this);
            if (lang_flag != "C")
            {
                Text = "Device Login";
                label2.Text = "Port";
            }
            LoadPorts();
        }

        //串口列表
        private void LoadPorts()
        {
            PortComboBox.Items.Clear();
            // With no ports reported, the box stays empty and OK_Click passes an empty port name.
            PortComboBox.Items.AddRange(SerialPort.GetPortNames());
            if (PortComboBox.Items.Count > 0)
                PortComboBox.SelectedIndex = 0;
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            LoadPorts();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            //初始用户名和暗码: admin
            if (UsernameTextBox.Text != "admin" || PasswordTextBox.Text != "admin")
            {
                MessageBox.Show(this, "用户暗码或暗码错误(User code or password incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string port = PortComboBox.Text;
            MODBUSRESULT ret;
            // A new RemoteMCU replaces objMCU on every attempt, including failed ones.
            objMCU = new RemoteMCU();
            try
            {
                objMCU.RemoteMCUSet(1, port, 9600, Parity.None, 1000, comm_mode);
                // The UserInfo read serves as the connection test; any exception from setup or the
                // read becomes NO_START and is reported like a non-response.
                ret = objMCU.UserInfo.Read();
            }
            catch (Exception)
            {
                ret = MODBUSRESULT.NO_START;   //串口打不开
            }
            if (ret != MODBUSRESULT.OK)
            {
                MessageBox.Show(this, "设备无响应，请检查串口(Device not responding, check the port)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The product code from the probe becomes name, which SoftInterface uses as its Cache
            // key.
            name = objMCU.UserInfo.Product_Code;
            frmRTU.mdVersion_1 = name;
            new frmRTU(port, name, 0).Show();
            Hide();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
