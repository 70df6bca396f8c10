// Placeholders while the real classes are written (each is removed when its own files compile).
using System.Windows.Forms;

namespace MelroVo
{
    public class IDD_DIN_ALARM : Form { public void ReadData() { } }
}
namespace MelroVo.Dialog
{
    public class IDD_SLAVE : Form { }
}
namespace MelroVo.Slave
{
    public class IDD_REGISTER : Form { }
}
