/*
 * Entry point that picks the interface language from the system UI culture, then starts the
 * message loop with frmStart as the main form.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace MelroVo
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //界面语言跟随系统语言: 中文 "C", 其它 "E"
            frmLogin.lang_flag = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh" ? "C" : "E";
            // Only the thread's formatting culture is set to zh or en; CurrentUICulture is left as
            // it was.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(frmLogin.lang_flag == "C" ? "zh" : "en");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmStart());
        }
    }
}
