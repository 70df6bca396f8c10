/*
 * A modeless progress window for loops that read or write slaves. The caller sets MinValue and
 * MaxValue, then sets Pos and calls ActionMessage on each step and checks IsStop afterwards. The
 * Pos setter pumps messages, which is what lets a Stop click run during the caller's loop.
 */
using System;
using System.Windows.Forms;

namespace MelroVo.Dialog
{
    /// <summary>
    /// 从机读写进度窗口(非模态), 停止按钮中断循环并关闭窗口
    /// </summary>
    public partial class SlaveMessage : Form
    {
        private bool _IsStop = false;

        public SlaveMessage()
        {
            InitializeComponent();
            if (frmLogin.lang_flag != "C")
            {
                this.btn_Stop.Text = "Stop";
                this.Text = "Progress";
            }
        }

        public int MaxValue
        {
            get { return progressBar1.Maximum; }
            set { progressBar1.Maximum = value; }
        }

        public int MinValue
        {
            get { return progressBar1.Minimum; }
            set { progressBar1.Minimum = value; }
        }

        //进度位置, 限制在[MinValue, MaxValue], 刷新界面并处理消息(停止按钮)
        public int Pos
        {
            get { return progressBar1.Value; }
            set
            {
                // The value is clamped to the range. With Min 0 and Max 10, setting 12 gives 10,
                // whereas ProgressBar would throw on an out-of-range value.
                progressBar1.Value = Math.Min(Math.Max(value, progressBar1.Minimum), progressBar1.Maximum);
                // Processes pending messages, including a Stop click.
                Application.DoEvents();
            }
        }

        public bool IsStop
        {
            get { return _IsStop; }
        }

        public void ActionMessage(string msg)
        {
            lblMsg.Text = msg;
            // Repaints at once without pumping other messages, so Stop is not handled here.
            Refresh();
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            // The flag is set before Close so that the caller can still read it once the window is
            // gone.
            _IsStop = true;
            Close();
        }
    }
}
