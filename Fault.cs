/*
 * Builds a help window in code rather than with a designer file. A read-only, multiline,
 * vertically scrolling text box fills the form. The text box shows usage text for the tree menu,
 * the Read and Write buttons and the file menus. frmLogin.lang_flag selects the language: "C"
 * gives Chinese and any other value gives English. The window is centred on the screen.
 */
using System.Windows.Forms;

namespace MelroVo
{
    //帮助窗口
    public class Fault : Form
    {
        private TextBox textBox1;

        public Fault()
        {
            textBox1 = new TextBox();
            textBox1.Dock = DockStyle.Fill;
            textBox1.Multiline = true;
            textBox1.ReadOnly = true;
            textBox1.ScrollBars = ScrollBars.Vertical;
            textBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            // The language is read once, here in the constructor, so a later change to lang_flag
            // does not alter an open window.
            textBox1.Text = frmLogin.lang_flag == "C" ?
                "左侧树形菜单的每一项打开一个参数页面：基本信息（参数设置、号码设置、其它设置）、继电器设置、呼入控制、DI/AI 参数与报警、定时器、关联设置、串口设置、从机映射表与映射寄存器数据、蜂窝网络设置、历史记录。\r\n\r\n" +
                "在每个页面中，“读取”从设备读出当前参数，“写入”把页面上的参数写入设备并保存。\r\n\r\n" +
                "菜单：载入配置文件把文件中的全部参数写入设备；导出配置文件把设备的全部参数保存为文件；恢复出厂设置；重启设备。" :
                "Each item of the tree on the left opens a settings page: Basic Information (Parameter Settings, Alarm Numbers, Other Settings), Relay Settings, Access Control, DI/AI settings and alarms, timers, Logic Trigger, Serial Port Settings, Slave Mapping Table and Mapped Register Data, Cellular Network Settings, History Record.\r\n\r\n" +
                "On each page, Read fetches the current settings from the device, and Write stores the page's settings in the device and saves them.\r\n\r\n" +
                "Menus: Load config file writes every setting of a file to the device; Export config file saves every setting of the device to a file; Factory reset; Reboot.";
            Controls.Add(textBox1);
            ClientSize = new System.Drawing.Size(520, 320);
            StartPosition = FormStartPosition.CenterScreen;
            // The title follows the same language check as the body text.
            Text = frmLogin.lang_flag == "C" ? "帮助" : "Help";
        }
    }
}
