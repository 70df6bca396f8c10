/*
 * Start window: each button records in the static stype which set of pages the later windows
 * should offer, then opens a login window and hides this one until that login window closes.
 */
using System;
using System.Windows.Forms;

namespace MelroVo
{
    //启动窗口: 选择设备登陆或串口调试, 然后打开登陆窗口
    public partial class frmStart : Form
    {
        public static bool stype;   //false: 参数设置页面; true: 只打开串口调试页面

        public frmStart()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            stype = false;
            OpenLogin();
        }

        private void btnDebug_Click(object sender, EventArgs e)
        {
            stype = true;
            OpenLogin();
        }

        private void OpenLogin()
        {
            frmLogin login = new frmLogin();
            // The handler is attached before Show, so any close of the login window brings this
            // window back.
            login.FormClosed += new FormClosedEventHandler(login_FormClosed);
            login.Show();
            Hide();
        }

        //登陆窗口取消或关闭: 回到启动窗口
        private void login_FormClosed(object sender, FormClosedEventArgs e)
        {
            Show();
        }
    }
}
