using System;
using System.Windows.Forms;

namespace MelroVo
{
    public partial class frmLogin : Form
    {
        public static RemoteMCU objMCU;
        public static string lang_flag = "C";
        public static string name = "";
        public static int comm_mode = 0;
    }
}
