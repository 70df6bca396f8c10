/*
 * Transient message popup whose timer, set to 2000 ms in the designer, starts on Load and closes
 * the form on its first tick.
 */
using System;
using System.Windows.Forms;

namespace MelroVo
{
    //提示窗口: 非模态, 两秒后自动关闭
    public partial class frmShowMsg : Form
    {
        public frmShowMsg()
        {
            InitializeComponent();
        }

        public string Msg
        {
            get { return lblMsg.Text; }
            set { lblMsg.Text = value; }
        }

        public void ActionMessage(string msg)
        {
            Msg = msg;
            // Stopping before starting resets the countdown, so the popup stays two seconds after
            // the latest message.
            timer1.Stop();
            timer1.Start();
            Refresh();
        }

        private void frmShowMsg_Load(object sender, EventArgs e)
        {
            timer1.Start();
        }

        //模态对话框打开时Close()不生效(Mono): 计时器不停, 下次再关, 窗口关闭时随之释放
        private void timer1_Tick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
