// Placeholders while the real classes are written (each is removed when its own files compile).
using System.Windows.Forms;

namespace MelroVo
{
    public class frmStart : Form { public static bool stype; }
    public class IDD_TREETEST_FORM : Form { public void ReadData() { } }
    public class IDD_TEL_COF : Form { public void ReadData() { } }
    public class IDD_OTHER_COF : Form { public void ReadData() { } public void loadcloud() { } }
    public class IDD_DOUT_COF : Form { public void ReadData() { } }
    public class IDD_CLK_TIMER : Form { public void ReadData() { } }
    public class IDD_SEC_TIMER : Form { public void ReadData() { } }
    public class IDD_COM_COF : Form { public void ReadData() { } }
    public class IDD_GPRS_COF : Form { public void ReadData() { } }
    public class IDD_RECORDS : Form { public void ReadData() { } }
    public class IDD_COM_DEBUG : Form { }
    public class IDD_USER : Form { public void ReadData() { } }
    public class IDD_AINTRIGGER : Form { public void ReadData() { } }
    public class IDD_AIN_ALARM : Form { public void ReadData() { } }
    public class IDD_DINTRIGGER : Form { public void ReadData() { } }
}
namespace MelroVo.Dialog
{
    public class IDD_SLAVE : Form { }
}
namespace MelroVo.Slave
{
    public class IDD_REGISTER : Form { }
}
